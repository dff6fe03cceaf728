using IxdeZo.Utils;

namespace IxdeZo.Role
{
    /// <summary>
    /// The roles on the stage; the player's own hero is played from the current hero's data.
    /// </summary>
    public class RoleManager : Singleton<RoleManager>
    {
        private Hero myHero;

        public Hero MyHero()
        {
            if (myHero == null || myHero.Info != User.Me.CurHero)
            {
                myHero = new Hero(User.Me.CurHero, true);
            }
            return myHero;
        }
    }
}
