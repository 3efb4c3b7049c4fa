// Small stand-in for the third-party chart library's handheld chart (Steema.TeeChart.Pocket),
// written from the project's callers: the desktop stand-in chart with the pocket label event.
namespace Steema.TeeChart.Pocket
{
    public class GetAxisLabelEventArgs : Steema.TeeChart.GetAxisLabelEventArgs
    {
        internal GetAxisLabelEventArgs(Steema.TeeChart.GetAxisLabelEventArgs e) : base(e.Series, e.ValueIndex, e.LabelText) { }
    }

    public delegate void GetAxisLabelEventHandler(object sender, GetAxisLabelEventArgs e);

    public class TChart : Steema.TeeChart.TChart
    {
        public TChart()
        {
            Chart = new Chart(this);
        }

        /// <summary>The chart new series are created on.</summary>
        public Chart Chart { get; private set; }

        public new event GetAxisLabelEventHandler GetAxisLabel;

        protected override void OnGetAxisLabel(Axis axis, Steema.TeeChart.GetAxisLabelEventArgs e)
        {
            if (GetAxisLabel == null) return;
            GetAxisLabelEventArgs pocket = new GetAxisLabelEventArgs(e);
            GetAxisLabel(axis, pocket);
            e.LabelText = pocket.LabelText;
        }
    }
}
