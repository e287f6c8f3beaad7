/*
 * Lists CNC element kinds, numbered implicitly from zero, so none is default(CNCElementType).
 */
namespace DallaRa.ElementUtils.StorageClasses
{
    public enum CNCElementType
    {
        none,
        chord,
        web,
        plate,
        hole,
        stud,
        log,
        frameBeam,
        detail,
        panel,
        sheathing
    }
}
