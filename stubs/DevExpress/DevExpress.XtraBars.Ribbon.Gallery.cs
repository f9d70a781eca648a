// Stand-in for DevExpress.XtraBars.Ribbon.Gallery, written from the project's calls (not the vendor's code).
namespace DevExpress.XtraBars.Ribbon.Gallery
{
    public partial class GalleryControlGallery { }
}
