/*
 * Pairs an entity with its display text for combo box items; ToString returns Display, so the list
 * shows that text rather than the entity.
 */
namespace Zalneren.Business
{
  public class ItemLookUpValue
  {
    private object item;
    private string display;

    public object Item
    {
      get { return item; }
      set { item = value; }
    }

    public string Display
    {
      get { return display; }
      set { display = value; }
    }

    public override string ToString()
    {
      return display;
    }
  }
}
