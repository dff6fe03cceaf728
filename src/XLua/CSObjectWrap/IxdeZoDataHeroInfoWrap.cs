/*
 * Declares a partial class whose public parameterless constructor does nothing.
 */
using UnityEngine;
using XLua;
using IxdeZo.Data;

namespace XLua.CSObjectWrap
{
    public partial class IxdeZoDataHeroInfoWrap 
    {
        public IxdeZoDataHeroInfoWrap()
        {
        }
    }
}
