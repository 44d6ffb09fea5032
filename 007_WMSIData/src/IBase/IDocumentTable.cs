/*
 * IDocumentTable is declared here without any members.
 */
namespace WMS.IData.IBase
{
    public interface IDocumentTable
    {
    }
}
