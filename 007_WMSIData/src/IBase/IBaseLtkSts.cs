/*
 * Stand status contract: read by status, update one stand, and next-stand lookups with or without
 * a type.
 */
using System.Data;

namespace WMS.IData.IBase
{
    public interface IBaseLtkSts
    {
        DataTable GetStandSts(string sts);
        void UpStandSts(string stdId, string sts);
        string GetStandNext(string standType);
        string GetStandNext();
    }
}
