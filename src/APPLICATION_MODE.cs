//--Mode of the game build-->
public enum APPLICATION_MODE
{
    PRODUCTION
}
