// Types the Lua bindings' register file names and nothing in this part of the game uses: each is
// declared plainly, so that its binding has a type to reach.
namespace IxdeZo.DataInterface
{
    public interface IRoleManagerLogic
    {
    }
}
