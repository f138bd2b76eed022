// Stand-in for DevExpress XtraCharts (not served): a plain WinForms implementation of the members this program uses.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace DevExpress.XtraCharts
{
    public abstract class ChartElement
    {
        protected abstract ChartElement CreateObjectForClone();
        public ChartElement Clone() => CreateObjectForClone();
    }

    /// <summary>Collects the transforms an animation applies to the drawing of a series point.</summary>
    public class SceneModifier
    {
        public Matrix Matrix { get; } = new Matrix();
        public void Translate(float dx, float dy) => Matrix.Translate(dx, dy);
        public void Scale(float sx, float sy) => Matrix.Scale(sx, sy);
    }

    public class PieSeriesPointLayoutParameters
    {
        public PieSeriesPointLayoutParameters(PointF pieCenter) { PieCenter = pieCenter; }
        public PointF PieCenter { get; }
    }

    public abstract class PieAnimationBase : ChartElement
    {
        public abstract void ApplyState(SceneModifier modifier, RectangleF diagramBounds, PieSeriesPointLayoutParameters pieParameters, float progress);
    }
}
