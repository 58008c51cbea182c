//--A button of the game's own style; switched off (enabled = false) it takes no press-->
public class UIEvoButton : UIButtonBase
{
}
