/*
 * Draws a single horizontal row of equal-sized calendar cells on a SkiaSharp canvas. Each cell
 * gets a border, and a cell can also get a fill colour from the style whose Index matches its
 * position. The bindable properties supply the size, count, border settings and styles. Changing
 * any of them goes through InvalidateLayout, which also asks the canvas to repaint. Sizes are
 * given in Xamarin.Forms units and are scaled by the screen density before drawing.
 */
#region using

using System.Collections.Generic;
using System.Linq;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

#endregion

namespace SoltaRia.Views.Services.Vacations
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CalendarRowView
    {
        /// <summary>
        /// Every property below uses the same change callback, so any new value leads to a full
        /// repaint of the row rather than an incremental update.
        /// </summary>
        public static readonly BindableProperty CellStylesProperty =
            BindableProperty.Create(
                nameof(CellStyles),
                typeof(IEnumerable<ICalendarCellStyle>),
                typeof(CalendarRowView),
                default(IEnumerable<ICalendarCellStyle>),
                propertyChanged: (bindable, oldValue, newValue) => (bindable as CalendarRowView).InvalidateLayout());

        public static readonly BindableProperty BorderColorProperty =
            BindableProperty.Create(
                nameof(BorderColor),
                typeof(Color),
                typeof(CalendarRowView),
                default,
                propertyChanged: (bindable, oldValue, newValue) => (bindable as CalendarRowView).InvalidateLayout());

        public static readonly BindableProperty BorderThicknessProperty =
            BindableProperty.Create(
                nameof(BorderThickness),
                typeof(double),
                typeof(CalendarRowView),
                default,
                propertyChanged: (bindable, oldValue, newValue) => (bindable as CalendarRowView).InvalidateLayout());

        public static readonly BindableProperty CellWidthProperty =
            BindableProperty.Create(
                nameof(CellWidth),
                typeof(double),
                typeof(CalendarRowView),
                default,
                propertyChanged: (bindable, oldValue, newValue) => (bindable as CalendarRowView).InvalidateLayout());

        public static readonly BindableProperty CellHeightProperty =
            BindableProperty.Create(
                nameof(CellHeight),
                typeof(double),
                typeof(CalendarRowView),
                default,
                propertyChanged: (bindable, oldValue, newValue) => (bindable as CalendarRowView).InvalidateLayout());

        public static readonly BindableProperty CellCountProperty =
            BindableProperty.Create(
                nameof(CellCount),
                typeof(int),
                typeof(CalendarRowView),
                default,
                propertyChanged: (bindable, oldValue, newValue) => (bindable as CalendarRowView).InvalidateLayout());

        public CalendarRowView()
        {
            InitializeComponent();
        }

        public IEnumerable<ICalendarCellStyle> CellStyles
        {
            get => (IEnumerable<ICalendarCellStyle>) GetValue(CellStylesProperty);
            set => SetValue(CellStylesProperty, value);
        }

        public Color BorderColor
        {
            get => (Color) GetValue(BorderColorProperty);
            set => SetValue(BorderColorProperty, value);
        }

        public double BorderThickness
        {
            get => (double) GetValue(BorderThicknessProperty);
            set => SetValue(BorderThicknessProperty, value);
        }

        public double CellWidth
        {
            get => (double) GetValue(CellWidthProperty);
            set => SetValue(CellWidthProperty, value);
        }

        public double CellHeight
        {
            get => (double) GetValue(CellHeightProperty);
            set => SetValue(CellHeightProperty, value);
        }

        public int CellCount
        {
            get => (int) GetValue(CellCountProperty);
            set => SetValue(CellCountProperty, value);
        }

        /// <summary>
        /// The base layout invalidation alone would not redraw the Skia surface. InvalidateSurface
        /// is what asks the canvas for a new paint pass, so changed properties become visible.
        /// </summary>
        protected override void InvalidateLayout()
        {
            base.InvalidateLayout();
            canvas.InvalidateSurface();
        }

        /// <summary>
        /// Skia draws in physical pixels, so Forms units are multiplied by the display density. For
        /// example, at density 2 a CellWidth of 30 becomes 60 pixels.
        /// </summary>
        private static double XamarinValueToPixels(double xamarinValue) =>
            DeviceDisplay.MainDisplayInfo.Density * xamarinValue;

        private void CanvasPaintSurface(object sender, SKPaintSurfaceEventArgs e)
        {
            SKCanvas canvas = e.Surface.Canvas;

            // The canvas is cleared before the early return, so when a required value is zero the
            // previous drawing does not stay on screen.
            canvas.Clear();
            // If the width, height, border thickness or count is zero, nothing is drawn. A zero
            // border thickness therefore hides the filled cells too.
            if (CellWidth == default || CellHeight == default || BorderThickness == default || CellCount == default)
                return;

            float cellWidth = (float) XamarinValueToPixels(CellWidth), cellHeight = (float) XamarinValueToPixels(CellHeight);
            var borderPaint = new SKPaint {
                Style = SKPaintStyle.Stroke,
                Color = BorderColor.ToSKColor(),
                StrokeWidth = (float) XamarinValueToPixels(BorderThickness),
                IsAntialias = false
            };
            var fillPaint = new SKPaint {
                Style = SKPaintStyle.Fill,
                IsAntialias = false
            };

            int i = 0;
            for (; i < CellCount; i++) {
                // Cells sit side by side starting at x = i * cellWidth. With cellWidth 60, cell 2
                // covers x 120 to 180. Each border stroke is centred on the cell edge, so
                // neighbouring borders overlap.
                var cellRect = SKRect.Create(i * cellWidth, 0, cellWidth, cellHeight);
                // If CellStyles is null, or no style has this index, no fill is drawn.
                // SingleOrDefault throws if two styles share the same Index. Styles whose Index
                // falls outside 0 to CellCount-1 are never used.
                var fillColor = CellStyles?.SingleOrDefault(cell => cell.Index == i)?.FillColor;
                if (fillColor is {} xamarinFillColor) {
                    fillPaint.Color = xamarinFillColor.ToSKColor();
                    canvas.DrawRect(cellRect, fillPaint);
                }

                // The border is drawn after the fill so it stays visible on top of the coloured
                // cell.
                canvas.DrawRect(cellRect, borderPaint);
            }
        }
    }
}
