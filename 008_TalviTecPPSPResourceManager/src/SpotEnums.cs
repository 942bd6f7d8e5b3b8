/// <summary>
/// ETYPE_SPOT
/// </summary>
public enum ETYPE_SPOT : uint
{
    /// <summary>
    /// Values are uint and explicitly numbered; keep them stable.
    /// </summary>
    ESTD = 0,
    ESTD_MOD = 1,
    EUSR = 2,
    ESTD_DEL = 3,
}

/// <summary>
/// STARTUP_TYPE
/// </summary>
public enum STARTUP_TYPE : uint
{
    SPOTCOLORMANAGER = 0,
    COLORREPLACESELECTSPOT = 1,
}
