// Types the Lua bindings' register file names and nothing in this part of the game uses: each is
// declared plainly, so that its binding has a type to reach.
namespace FensaVel.UI
{
    public class BaseSecondPage
    {
    }

    public class LuaActivitySecondPage
    {
    }

    public class GridLoopScrollView
    {
    }

    public class LoopItemData
    {
    }

    public class LoopItemObject
    {
    }

    public class LoopScrollView
    {
    }

    public class UIAdjust
    {
    }
}
