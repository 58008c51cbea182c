using UnityEngine.UI;

//--The scroll views of the store panels-->
public class ScrollRectEx : ScrollRect
{
}
