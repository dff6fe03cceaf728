// Types the Lua bindings' register file names and nothing in this part of the game uses: each is
// declared plainly, so that its binding has a type to reach.
namespace IxdeZo.Role
{
    public class Monster
    {
    }

    public class PetCpt
    {
    }

    public class RoleFxCpt
    {
    }
}
