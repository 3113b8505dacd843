/*
 * Draws a servo as a body image, an angle readout and a horn image rotated about a pivot, and
 * animates the horn toward each new angle. Setting HornAngle records the target, prepares bounce
 * and easing state and starts a FastTimer. Each tick moves the drawn angle by a fixed step and
 * asks for a repaint on the UI thread. SetTimerPeriod turns a travel time into a tick period and
 * step size, and DoRefresh slows both down when paints fall behind. OnPaint reads both scaled
 * images, so both must be set before the first paint.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.Threading;

namespace SolriRo
{
  public class ServoPictureBox : PictureBox, INotifyPropertyChanged, ISupportInitialize
  {
    private FastTimer _rotationTimer;
    /// <summary>
    /// Degrees moved per tick: 0.5, or larger when the period had to be clamped up to _periodMin,
    /// so that the angular speed stays the same.
    /// </summary>
    private float _rotationStep;
    private int _periodMin;
    /// <summary>
    /// _HornIst is the angle drawn now, _HornSoll the target of the current leg, and _HornSet the
    /// angle last assigned; they differ from each other only while a bounce is running.
    /// </summary>
    private float _HornIst = 0f;
    private float _HornSoll = 0f;
    private float _bouncePosition;
    private int _bounceDirection;
    private bool _bounceOutward;
    private int _bounceTraveltime;
    private bool _bouncing;
    private float _travelAngle;
    private float _accelAngle;
    private float _decelAngle;
    /// <summary>
    /// True while a repaint is queued or running; ticks that arrive meanwhile slow the timer
    /// instead of queuing more repaints.
    /// </summary>
    private bool refreshing = false;

    public ServoPictureBox()
    {
      BodyScale = 1f;
      HornScale = 1f;
      HornRange = 90f;
      TravelTime = 1000;
      InitializeComponent();
      this.Disposed += ServoPictureBox_Disposed;
    }

    private void ServoPictureBox_Disposed(object sender, EventArgs e)
    {
      if (_rotationTimer != null) _rotationTimer.Dispose();
    }

    [Category("Servo")]
    public Point BodyLocation { get; set; }

    Image _BodyImageScaled;
    public Image _BodyImage;
    [Category("Servo")]
    public Image BodyImage
    {
      get { return _BodyImage; }
      set
      {
        _BodyImage = value;
        // The value must not be null, because its size is read to build the scaled copy; it is
        // scaled by the BodyScale in effect at assignment.
        _BodyImageScaled = ResizeImage(value, (int)Math.Round(value.Width * BodyScale), (int)Math.Round(value.Height * BodyScale));
      }
    }

    float _BodyScale;
    [Category("Servo")]
    public float BodyScale
    {
      get { return _BodyScale; }
      set
      {
        _BodyScale = value;
        // Rescales only once an image exists; the constructor sets the scale before any image is
        // assigned.
        if (_BodyImage != null) _BodyImageScaled = ResizeImage(_BodyImage, (int)Math.Round(_BodyImage.Width *value), (int)Math.Round(_BodyImage.Height * value));
      }
    }

    [Category("Servo")]
    public Point TextLocation { get; set; }

    Image _HornImageScaled;
    public Image _HornImage;
    [Category("Servo")]
    public Image HornImage
    {
      get { return _HornImage; }
      set
      {
        _HornImage = value;
        _HornImageScaled = ResizeImage(value, (int)Math.Round(value.Width * HornScale), (int)Math.Round(value.Height * HornScale));
      }
    }

    float _HornScale;
    [Category("Servo")]
    public float HornScale
    {
      get { return _HornScale; }
      set
      {
        _HornScale = value;
        if (_HornImage != null) _HornImageScaled = ResizeImage(_HornImage, (int)Math.Round(_HornImage.Width * value), (int)Math.Round(_HornImage.Height * value));
      }
    }

    [Category("Servo")]
    public Point HornPivot { get; set; }

    [Category("Servo")]
    public float HornAngle
    {
      get { return _HornIst; }
      set
      {
        _bouncePosition = Bounce ? BounceAngle : 0f;
        // A rise in target gives -1, so the bounce offsets land on the side the horn came from.
        _bounceDirection = _HornSoll < value ? -1 : 1;
        _bounceOutward = false;
        // Bounce legs start 25% slower than the move. Example: Inertial, BounceAngle 5,
        // InertialAngle 10, TravelTime 1000 gives (1 + 0.0625*2)*1000 = 1125, then 1406.
        _bounceTraveltime = ((Inertial && BounceAngle < InertialAngle) ? (int)Math.Round((1d + Math.Pow((double)(BounceAngle / InertialAngle), 4d) * 2d) * TravelTime) : TravelTime) * 125 / 100;
        _bouncing = false;
        _travelAngle = 0f;
        _accelAngle = InertialAngle;
        // Easing covers the first and the last InertialAngle degrees of the move; for a 30° move
        // with InertialAngle 10, slowing starts after 20°.
        _decelAngle = Math.Abs(_HornIst - value) - InertialAngle;
        _HornSoll = value;
        _HornSet = value;
        // Clears any slowdown that DoRefresh applied during the previous move.
        _periodMin = FastTimer.Capabilities.periodMin;
        SetTimerPeriod(TravelTime);
        // The timer exists only after OnCreateControl, which starts any animation requested before that.
        if (_rotationTimer != null && !_rotationTimer.IsRunning) _rotationTimer.Start();
        this.Refresh();
      }
    }

    [Category("Servo")]
    public float HornRange { get; set; }

    [Category("Servo")]
    public int TravelTime { get; set; }

    [Category("Servo")]
    public bool Bounce { get; set; }

    [Category("Servo")]
    public float BounceAngle { get; set; }

    [Category("Servo")]
    public bool Inertial { get; set; }

    [Category("Servo")]
    public float InertialAngle { get; set; }

    private float _HornSet = 0f;

    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Calls CommandStation.PropertyChange(true) before storing and raising PropertyChanged and
    /// (false) afterwards, then returns the new value.
    /// </summary>
    private T NotifyPropertyChanged<T>(ref T setval, T newval, string info)
    {
      CommandStation.PropertyChange(true);
      setval = newval;
      if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(info));
      CommandStation.PropertyChange(false);
      return newval;
    }

    private void _rotationTimer_Tick(object sender, EventArgs e)
    {
      var _Delta = _HornSoll - _HornIst;
      if (_Delta != 0)
      {
        // A remaining gap no larger than one step is closed at once, so the angle never overshoots
        // the leg target.
        if (Math.Abs(_Delta) <= _rotationStep)
        {
          _HornIst = _HornSoll;
          if (Math.Abs(_bouncePosition) <= _rotationStep)
          {
            _HornIst = _HornSet;
            _bouncePosition = 0f;
            _rotationTimer.Stop();
            while (refreshing) Thread.Sleep(_periodMin);
            DoRefresh();
          }
          else
          {
            // Legs alternate between a point offset from _HornSet and _HornSet itself; each leg
            // shrinks the offset by 1.25 and lengthens travel by 25%, until the offset is within
            // one step.
            _HornSoll = _HornSet + (_bounceOutward ? 0f : _bouncePosition * _bounceDirection);
            _bounceOutward = !_bounceOutward;
            _bouncePosition /= 1.25f;
            _bounceTraveltime = _bounceTraveltime * 125 / 100;
            if (!_bouncing) _periodMin = FastTimer.Capabilities.periodMin;
            _bouncing = true;
            SetTimerPeriod(_bounceTraveltime);
          }
        }
        else
        {
          _HornIst += (_Delta > 0 ? _rotationStep : -_rotationStep);
          if (Inertial)
          {
            _travelAngle += _rotationStep;
            var easeDistance = 0f;
            if (_travelAngle < _accelAngle) easeDistance = _accelAngle - _travelAngle;
            if (_travelAngle > _decelAngle && !_bouncing) easeDistance = _travelAngle - _decelAngle;
            // Example: InertialAngle 10, 2° travelled, so easeDistance is 8; 0.8^4 = 0.4096,
            // giving a factor of 1.82 and a travel time of 1819 ms instead of 1000.
            if (!_bouncing) SetTimerPeriod((int)Math.Round((1d + Math.Pow((double)(easeDistance / InertialAngle), 4d) * 2d) * TravelTime));
          }
        }
        DoRefresh();
      }
    }

    private void DoRefresh()
    {
      if (refreshing)
      {
        // Each lagging tick raises the floor by 1 ms, so ticks become rarer and steps larger until
        // paints keep up.
        _periodMin++;
        SetTimerPeriod(TravelTime);
      }
      else
      {
        refreshing = true;
        Action action = () =>
        {
          this.Refresh();
          refreshing = false;
        };

        // Timer ticks may arrive off the UI thread; there the repaint is posted with BeginInvoke
        // rather than run directly.
        if (this.InvokeRequired)
          this.BeginInvoke(action);
        else
          action();
      }
    }

    private void SetTimerPeriod(int travelTime)
    {
      // travelTime is the time to sweep HornRange in 0.5° steps; for example, 1000 ms over 90°
      // gives round(1000/180) = 6 ms per tick.
      var per = (int)Math.Round((double)travelTime / (double)(HornRange * 2f));
      if (per > _periodMin)
        _rotationStep = 0.5f;
      else
      {
        // Example: per 1 and _periodMin 2 give a step of 1.0° every 2 ms, the same speed as 0.5°
        // every 1 ms; a per of 0 is treated as 1.
        _rotationStep = 0.5f * _periodMin / (per == 0 ? 1 : per);
        per = _periodMin;
      }
      if (_rotationTimer != null) _rotationTimer.Period = per;
    }

    /// <summary>
    /// Returns a new bitmap, owned by the caller, with the image drawn stretched to the given size
    /// using bilinear filtering.
    /// </summary>
    public static Bitmap ResizeImage(Image image, int width, int height)
    {
      var destRect = new Rectangle(0, 0, width, height);
      var destImage = new Bitmap(width, height);

      using (var graphics = Graphics.FromImage(destImage))
      {
        graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
        graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
        graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;

        graphics.DrawImage(image, destRect);
      }

      return destImage;
    }

    protected override void OnCreateControl()
    {
      base.OnCreateControl();
      // Mono: the binding context does not reach this box in its tab page, so its bindings are
      // never attached to the servo; raising the change here attaches them.
      OnBindingContextChanged(EventArgs.Empty);
      // The timer runs periodically at 1 ms resolution; its period is set later by SetTimerPeriod.
      _rotationTimer = new FastTimer();
      _rotationTimer.Resolution = 1;
      _rotationTimer.Mode = FastTimerMode.Periodic;
      _rotationTimer.Tick += _rotationTimer_Tick;
      _periodMin = FastTimer.Capabilities.periodMin;
      if (_HornSoll != _HornIst)
      {
        SetTimerPeriod(TravelTime);
        _rotationTimer.Start();
      }
    }

    protected override void OnPaint(PaintEventArgs pe)
    {
      var Graphics = pe.Graphics;

      Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
      Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
      Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;

      // Shows one decimal, for example 12.34 as "12.3", centred horizontally on TextLocation.
      string wert = _HornIst.ToString("#0.0");
      SizeF _size = Graphics.MeasureString(wert, this.Font);

      Graphics.DrawImage(_BodyImageScaled, BodyLocation);
      Graphics.DrawString(wert, this.Font, Brushes.White, TextLocation.X - _size.Width/2f, (float)TextLocation.Y);
      // Moves the origin to the pivot and rotates by the current angle, so the horn is drawn
      // centred on the pivot; the reverse transforms then restore the Graphics state.
      Graphics.TranslateTransform((float)HornPivot.X, (float)HornPivot.Y);
      Graphics.RotateTransform(_HornIst);
      var _w = (float)_HornImageScaled.Width;
      var _h = (float)_HornImageScaled.Height;
      Graphics.DrawImage(_HornImageScaled, new PointF(-_w/2f, -_h/2f));
      Graphics.RotateTransform(-_HornIst);
      Graphics.TranslateTransform(-(float)HornPivot.X, -(float)HornPivot.Y);
    }

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      // Disposes the components container; the timer is disposed separately by the Disposed
      // handler.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
    }
  }
}
