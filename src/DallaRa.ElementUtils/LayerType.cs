/*
 * Enumerates layer positions; Undifiend is zero, so default(LayerType) is Undifiend.
 */
namespace DallaRa.ElementUtils
{
    public enum LayerType
    {
        Undifiend = 0,
        Top = 1,
        Bottom = 2,
        Interior = 3,
        Exterior = 4,
        Side = 5
    }
}
