/*
 * Declares two COM-interop enumerations, an operation mode and a certificate kind; the GUID and
 * TypeIdentifier attributes let the runtime treat them as equivalent to the same-named types in
 * other assemblies.
 */
namespace NFeX
{
  using System.Runtime.InteropServices;

  [System.Runtime.InteropServices.GuidAttribute("3D44181A-78D4-40AE-886C-826AC9D41832")]
  [System.Runtime.InteropServices.TypeIdentifier("d7c99cd2-f300-4ef5-a416-0302b9dd1f0c", "NFeX.ModoOperacaoNFe")]
  public enum ModoOperacaoNFe
  {
    /// <summary>
    /// Values are explicit because enum values cross the interop boundary as plain integers.
    /// </summary>
    moNormal = 0,
    moSVCAN = 1,
    moSVCRS = 2,
    moEPEC = 3,
  }

  [System.Runtime.InteropServices.GuidAttribute("5ACC5DC0-0E09-49A0-B24F-EA303AEDF21D")]
  [System.Runtime.InteropServices.TypeIdentifier("d7c99cd2-f300-4ef5-a416-0302b9dd1f0c", "NFeX.TipoCertificado")]
  public enum TipoCertificado
  {
    ckFile = 0,
    ckSmartCard = 1,
    ckMemory = 2,
    ckLocalMashine = 3,
    ckActiveDirectory = 4,
  }
}
