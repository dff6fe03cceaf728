/*
 * The privilege table, loaded from the resource named like its field.
 */
using System.Collections.Generic;

namespace IxdeZo.Data
{
    public partial class LocalData
    {
        public List<PrivilegeData> PrivilegeDataList;
    }
}
