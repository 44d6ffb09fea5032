/*
 * Declares query, add, update and delete for AccordingModel rows, plus GetSerNum returning a
 * serial string.
 */
using System.Data;
using WMS.Model.Strategy;

namespace WMS.IData.IStrategy
{
    public interface IAccording
    {
        DataTable GetAccording(AccordingModel model);
        void AddAccording(AccordingModel model);
        void UpdateAccording(AccordingModel model);
        void DeleteAccording(AccordingModel model);
        string GetSerNum();
    }
}
