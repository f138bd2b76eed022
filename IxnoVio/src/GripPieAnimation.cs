/*
 * Animates a DevExpress pie chart by shrinking it about its own center and growing it back as the
 * animation progresses. ApplyState moves the origin to the pie center, scales, and then moves the
 * origin back, so the pie stays in place while it resizes.
 */
using DevExpress.XtraCharts;
using System.Drawing;

namespace IxnoVio
{
    public class GripPieAnimation : PieAnimationBase
    {
        /// <summary>
        /// Returns the center of pointBounds scaled by progress; for example, bounds (10, 20, 100,
        /// 40) at progress 0.5 give (30, 20).
        /// </summary>
        public static PointF CalculateOffset(RectangleF pointBounds, float progress)
        {
            var offsetX = ((pointBounds.Width / 2) + pointBounds.X) * progress;
            var offsetY = ((pointBounds.Height / 2) + pointBounds.Y) * progress;
            return new PointF(offsetX, offsetY);
        }
        public override void ApplyState(SceneModifier modifier, RectangleF diagramBounds, PieSeriesPointLayoutParameters pieParameters, float progress)
        {
            var currentX = pieParameters.PieCenter.X;
            var currentY = pieParameters.PieCenter.Y;
            // The scale falls from 1 at progress 0 to 0.9 at progress 0.5, then climbs from 0.9
            // back to 1 at progress 1, so both branches meet at the midpoint.
            var scale = (progress <= 0.5f) ? (1 - (0.2f * progress)) : 0.8f + 0.2f * progress;

            modifier.Translate(currentX, currentY);
            modifier.Scale(scale, scale);
            modifier.Translate(-currentX, -currentY);
        }
        /// <summary>
        /// Returns a fresh instance of this same type, so a cloned chart element keeps this
        /// animation.
        /// </summary>
        protected override DevExpress.XtraCharts.ChartElement CreateObjectForClone()
        {
            return new GripPieAnimation();
        }
    }
}
