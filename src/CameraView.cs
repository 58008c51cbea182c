//--The places the camera shows-->
public enum CameraView
{
    /// <summary>
    /// NONE is the first member, so it has the value 0 and is the default for any unset CameraView
    /// field.
    /// </summary>
    NONE,
    EARTH,
    TREE,
    BRAIN,
    SOLAR,
    INTRO,
    ASCENSION,
    GARDEN_MICRO,
    GARDEN_OCEAN,
    GARDEN_LAND,
    GARDEN_MAN,
    GARDEN_MIDDLE,
    GARDEN_ATOMIC,
    GARDEN_INFO,
    GARDEN_SINGULARITY
}
