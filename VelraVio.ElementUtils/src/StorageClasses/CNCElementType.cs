/*
 * Lists element kinds from chord and web through panel and sheathing; none is the first value, so
 * it is the enum's default.
 */
namespace VelraVio.ElementUtils.StorageClasses
{
    #region Enumerations

    /// <summary>
    /// Element definitions
    /// </summary>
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

    #endregion
}
