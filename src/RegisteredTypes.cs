// Types the Lua bindings' register file names and nothing in this part of the game uses: each is
// declared plainly, so that its binding has a type to reach.
public class heroInfoGeniusItem
{
}

public class ActivityPowerRankPageUI
{
}

public class ActivityPvpDamageRankPageUI
{
}

public class DevelopFundPageUI
{
}

public class PlatePageUI
{
}

public class PrivilegeGiftPageUI
{
}

public class SevenDayPageUI
{
}

public class diamondPageUI
{
}

public class AttributeUIUtil
{
}

public class AccountPetHeadHelper
{
}

public class btnChestUI
{
}
