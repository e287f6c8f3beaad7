/*
 * Enumerates rebar orientations; the default zero value is Horizontal, not None.
 */
namespace DallaRa.ElementUtils
{
    public enum RebarOrientation
    {
        Horizontal = 0,
        Vertical = 1,
        None = 2
    }
}
