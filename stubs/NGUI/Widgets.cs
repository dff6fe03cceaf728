// Stand-in for the NGUI widgets that only the Lua bindings' register file names: plain components
// with no members, since nothing in this part of the game uses them.
using UnityEngine;

public class UIWidget : MonoBehaviour
{
}

public class UISprite : UIWidget
{
}

public class UITexture : UIWidget
{
}

public class UIPanel : MonoBehaviour
{
}

public class UIScrollView : MonoBehaviour
{
}

public class UIEventListener : MonoBehaviour
{
}

public class SpringPanel : MonoBehaviour
{
}

public class TweenPosition : MonoBehaviour
{
}

public class TweenScale : MonoBehaviour
{
}
