// Stand-in for System.Windows.Forms.DataVisualization.Charting, whose assembly Mono does not
// implement. It holds only the members ZALMEREX's Form1 uses: it keeps the points for real and
// draws each series as a plain line (FastLine) over a framed plot area; no legends, no other
// chart types, no designer support.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
  /// <summary>
  /// Only FastLine exists here, while the library's SeriesChartType has many chart types; OnPaint
  /// ignores ChartType and draws every series as a line.
  /// </summary>
  public enum SeriesChartType { FastLine }

  public class Chart : Control, ISupportInitialize
  {
    public Chart()
    {
      DoubleBuffered = true;
      ChartAreas = new ElementCollection<ChartArea>(this);
      Legends = new ElementCollection<Legend>(this);
      Series = new ElementCollection<Series>(this);
    }

    public Color BorderlineColor { get; set; }
    public ElementCollection<ChartArea> ChartAreas { get; }
    /// <summary>
    /// Legends are kept but never drawn, unlike the library's chart, which draws its legends.
    /// </summary>
    public ElementCollection<Legend> Legends { get; }
    public ElementCollection<Series> Series { get; }

    public void BeginInit() { }

    public void EndInit() { Invalidate(); }

    protected override void OnPaint(PaintEventArgs e)
    {
      base.OnPaint(e);
      var g = e.Graphics;
      var plot = new Rectangle(60, 10, Math.Max(Width - 75, 1), Math.Max(Height - 35, 1));
      g.FillRectangle(Brushes.White, plot);
      g.DrawRectangle(Pens.Black, plot);
      foreach (var area in ChartAreas)
      {
        var series = Series.Where(s => s.ChartArea == area.Name || ChartAreas.Count == 1).ToList();
        var points = series.SelectMany(s => s.Points).ToList();
        double xMin = Limit(area.AxisX.Minimum, points.Select(p => p.XValue), Enumerable.Min);
        double xMax = Limit(area.AxisX.Maximum, points.Select(p => p.XValue), Enumerable.Max);
        double yMin = Limit(area.AxisY.Minimum, points.Select(p => p.YValues[0]), Enumerable.Min);
        double yMax = Limit(area.AxisY.Maximum, points.Select(p => p.YValues[0]), Enumerable.Max);
        if (xMax <= xMin) xMax = xMin + 1;
        if (yMax <= yMin) { yMin -= 1; yMax += 1; }
        Func<double, float> px = x => (float)(plot.Left + (x - xMin) / (xMax - xMin) * plot.Width);
        Func<double, float> py = y => (float)(plot.Bottom - (y - yMin) / (yMax - yMin) * plot.Height);
        for (double x = xMin; area.AxisX.Interval > 0 && x <= xMax + 1e-9; x += area.AxisX.Interval)
        {
          g.DrawLine(Pens.Black, px(x), plot.Bottom, px(x), plot.Bottom + 4);
          g.DrawString(x.ToString("G6"), Font, Brushes.Black, px(x) - 10, plot.Bottom + 5);
        }
        g.DrawString(yMax.ToString("G4"), Font, Brushes.Black, 2, plot.Top);
        g.DrawString(yMin.ToString("G4"), Font, Brushes.Black, 2, plot.Bottom - Font.Height);
        g.SetClip(plot);
        foreach (var s in series)
        {
          var line = s.Points.OrderBy(p => p.XValue).Select(p => new PointF(px(p.XValue), py(p.YValues[0]))).ToArray();
          if (line.Length > 1)
            g.DrawLines(Pens.Blue, line);
        }
        g.ResetClip();
      }
    }

    // An axis limit that is not set (NaN) follows the points' range.
    private static double Limit(double set, Collections.Generic.IEnumerable<double> values, Func<Collections.Generic.IEnumerable<double>, double> pick)
    {
      if (!double.IsNaN(set)) return set;
      return values.Any() ? pick(values) : 0;
    }
  }

  public abstract class ChartElement
  {
    internal Chart Chart;

    internal void Changed()
    {
      Chart?.Invalidate();
    }
  }

  public class ElementCollection<T> : Collection<T> where T : ChartElement
  {
    private readonly Chart chart;

    internal ElementCollection(Chart chart)
    {
      this.chart = chart;
    }

    protected override void InsertItem(int index, T item)
    {
      item.Chart = chart;
      base.InsertItem(index, item);
      chart.Invalidate();
    }
  }

  public class ChartArea : ChartElement
  {
    public ChartArea()
    {
      AxisX = new Axis(this);
      AxisY = new Axis(this);
    }

    public string Name { get; set; }
    public Axis AxisX { get; }
    public Axis AxisY { get; }
  }

  public class Axis
  {
    private readonly ChartArea area;
    private double minimum = double.NaN, maximum = double.NaN, interval;

    internal Axis(ChartArea area)
    {
      this.area = area;
    }

    public double Minimum { get { return minimum; } set { minimum = value; area.Changed(); } }
    public double Maximum { get { return maximum; } set { maximum = value; area.Changed(); } }
    public double Interval { get { return interval; } set { interval = value; area.Changed(); } }
    /// <summary>
    /// Stored but never read: OnPaint scales an unset axis to the points alone, while the library,
    /// with this flag set, takes zero into the automatic range.
    /// </summary>
    public bool IsStartedFromZero { get; set; }
  }

  public class Legend : ChartElement
  {
    public string Name { get; set; }
    public bool Enabled { get; set; }
  }

  public class Series : ChartElement
  {
    public Series()
    {
      Points = new DataPointCollection(this);
    }

    public string Name { get; set; }
    public string ChartArea { get; set; }
    public SeriesChartType ChartType { get; set; }
    public string Label { get; set; }
    public string Legend { get; set; }
    public DataPointCollection Points { get; }
  }

  public class DataPointCollection : Collection<DataPoint>
  {
    private readonly Series series;

    internal DataPointCollection(Series series)
    {
      this.series = series;
    }

    public int AddXY(object xValue, params object[] yValue)
    {
      var point = new DataPoint { XValue = Convert.ToDouble(xValue) };
      point.SetValueY(yValue);
      Add(point);
      return Count - 1;
    }

    protected override void InsertItem(int index, DataPoint item)
    {
      item.Series = series;
      base.InsertItem(index, item);
      series.Changed();
    }

    protected override void RemoveItem(int index)
    {
      base.RemoveItem(index);
      series.Changed();
    }

    protected override void ClearItems()
    {
      base.ClearItems();
      series.Changed();
    }
  }

  public class DataPoint
  {
    internal Series Series;

    public double XValue { get; set; }
    public double[] YValues { get; set; }

    public void SetValueY(params object[] yValue)
    {
      YValues = yValue.Select(y => Convert.ToDouble(y)).ToArray();
      Series?.Changed();
    }
  }
}
