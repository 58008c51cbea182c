//--Desktop systems that scroll and zoom at their own speeds-->
public enum OPERATING_SYSTEM
{
    UNKNOWN,
    WINDOWS,
    MAC
}
