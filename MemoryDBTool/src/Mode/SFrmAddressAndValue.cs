/*
 * Interface text of the address form, which StaticMode.FrmAddressAndValueText holds. No form reads
 * a member of it, so it has none.
 */
using System;

namespace MemoryDBTool.Mode
{
    [Serializable]
    public struct SFrmAddressAndValue
    {
    }
}
