// Stand-in for the Blend SDK's drawing library (Microsoft.Expression.Drawing), which NuGet does not
// serve here: only the arc shape that src/MainWindow.xaml uses, under the same XML namespace.
using System;
using System.Windows;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Shapes;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/expression/2010/drawing", "Microsoft.Expression.Shapes")]

namespace Microsoft.Expression.Shapes
{
    /// <summary>
    /// Builds a ring-segment geometry from the angle and thickness properties whenever
    /// DefiningGeometry is read, and OnRender draws it. UnitType has only Pixel in this stub,
    /// whereas the drawing library also offers Percent.
    /// </summary>
    public enum UnitType
    {
        Pixel
    }

    /// <summary>
    /// A ring segment from StartAngle to EndAngle in degrees (0 at the top, clockwise), ArcThickness
    /// wide, inside the element's bounds.
    /// </summary>
    public class Arc : Shape
    {
        public static readonly DependencyProperty StartAngleProperty = DependencyProperty.Register(
            "StartAngle", typeof(double), typeof(Arc), new FrameworkPropertyMetadata(0d, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty EndAngleProperty = DependencyProperty.Register(
            "EndAngle", typeof(double), typeof(Arc), new FrameworkPropertyMetadata(0d, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty ArcThicknessProperty = DependencyProperty.Register(
            "ArcThickness", typeof(double), typeof(Arc), new FrameworkPropertyMetadata(0d, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty ArcThicknessUnitProperty = DependencyProperty.Register(
            "ArcThicknessUnit", typeof(UnitType), typeof(Arc), new FrameworkPropertyMetadata(UnitType.Pixel, FrameworkPropertyMetadataOptions.AffectsRender));

        public double StartAngle
        {
            get { return (double)GetValue(StartAngleProperty); }
            set { SetValue(StartAngleProperty, value); }
        }

        public double EndAngle
        {
            get { return (double)GetValue(EndAngleProperty); }
            set { SetValue(EndAngleProperty, value); }
        }

        public double ArcThickness
        {
            get { return (double)GetValue(ArcThicknessProperty); }
            set { SetValue(ArcThicknessProperty, value); }
        }

        public UnitType ArcThicknessUnit
        {
            get { return (UnitType)GetValue(ArcThicknessUnitProperty); }
            set { SetValue(ArcThicknessUnitProperty, value); }
        }

        protected override Geometry DefiningGeometry
        {
            get
            {
                Point center = new Point(RenderSize.Width / 2, RenderSize.Height / 2);
                double outer = Math.Min(center.X, center.Y);
                // ArcThicknessUnit is never read here, so the thickness is always taken in pixels,
                // unlike the library, where Percent sizes it relative to the radius.
                double inner = Math.Max(outer - ArcThickness, 0);
                double start = Math.Min(StartAngle, EndAngle);
                double sweep = Math.Abs(EndAngle - StartAngle);
                if (outer <= 0 || sweep == 0)
                {
                    return Geometry.Empty;
                }
                if (sweep >= 360)
                {
                    return new CombinedGeometry(GeometryCombineMode.Exclude,
                        new EllipseGeometry(center, outer, outer), new EllipseGeometry(center, inner, inner));
                }
                bool large = sweep > 180;
                StreamGeometry geometry = new StreamGeometry();
                using (StreamGeometryContext context = geometry.Open())
                {
                    context.BeginFigure(PointAt(center, outer, start), true, true);
                    context.ArcTo(PointAt(center, outer, start + sweep), new Size(outer, outer), 0, large, SweepDirection.Clockwise, true, false);
                    context.LineTo(PointAt(center, inner, start + sweep), true, false);
                    context.ArcTo(PointAt(center, inner, start), new Size(inner, inner), 0, large, SweepDirection.Counterclockwise, true, false);
                }
                geometry.Freeze();
                return geometry;
            }
        }

        // The geometry follows the size the layout gave, so it is drawn afresh on each render.
        protected override void OnRender(DrawingContext drawingContext)
        {
            // Only Fill is drawn and the pen is null, so Stroke is ignored here, unlike WPF's
            // Shape, which also outlines the geometry using Stroke and StrokeThickness.
            drawingContext.DrawGeometry(Fill, null, DefiningGeometry);
        }

        private static Point PointAt(Point center, double radius, double degrees)
        {
            double radians = degrees * Math.PI / 180;
            return new Point(center.X + radius * Math.Sin(radians), center.Y - radius * Math.Cos(radians));
        }
    }
}
