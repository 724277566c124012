// Stand-in for the WPF compass of EOLManagerWpfControlLibrary and for the WindowsFormsIntegration host
// that shows it in MonitoringForm: WPF does not run under Mono, so both are plain Windows Forms
// controls here (see shared/GUIDE.md, "What Mono lacks"). Compiled into 003 by its project file.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EOLManagerWpfControlLibrary
{
    /// <summary>Wind-vane dial: a circle with a needle pointing at Angle degrees (0 = north, clockwise).</summary>
    public class Compass : Control
    {
        private double angle;

        public Compass()
        {
            DoubleBuffered = true;
        }

        public double Angle
        {
            get { return angle; }
            set { angle = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int lado = Math.Min(ClientSize.Width, ClientSize.Height) - 2;
            if (lado <= 0)
                return;
            float cx = ClientSize.Width / 2f, cy = ClientSize.Height / 2f, radio = lado / 2f;
            double rad = angle * Math.PI / 180.0;
            e.Graphics.DrawEllipse(Pens.Black, cx - radio, cy - radio, lado, lado);
            e.Graphics.DrawLine(Pens.Red, cx, cy, cx + (float)(radio * Math.Sin(rad)), cy - (float)(radio * Math.Cos(rad)));
        }
    }
}

namespace System.Windows.Forms.Integration
{
    /// <summary>Host of the compass: shows its Child filling the host's area.</summary>
    public class ElementHost : Control
    {
        private Control child;

        public Control Child
        {
            get { return child; }
            set
            {
                Controls.Clear();
                child = value;
                if (child != null)
                {
                    child.Dock = DockStyle.Fill;
                    Controls.Add(child);
                }
            }
        }
    }
}
