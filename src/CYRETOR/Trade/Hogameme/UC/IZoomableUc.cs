/*
 * Contract for controls that accept a numeric zoom factor through SetZoom.
 */
namespace CYRETOR.Trade.Hogameme.UC
{
    public interface IZoomableUc
    {
        void SetZoom(double zoom);
    }
}
