/*
 * Label that shows the latest integer it is notified with, and unregisters itself from its source
 * when it is finalized.
 */
using System.Windows.Controls;

namespace Lab2_visual.Nabludatel
{
    class LabelNabludatel : Label, INabludatel
    {
        INabludaemiy _nabludaemiy;
        public LabelNabludatel(INabludaemiy nabludaemiy)
        {
            Content = "Я здесь!";
            _nabludaemiy = nabludaemiy;
        }

        public void Event(object data)
        {
            // The data must be a boxed int, as Pool sends its Count; any other type throws
            // InvalidCastException.
            Content = ((int) data).ToString();
        }

        ~LabelNabludatel()
        {
            _nabludaemiy.RemoveNabludatel(this);
        }
    }
}
