// Stand-in for the DevExpress XtraEditors button and XtraGauges dials that FrmMain uses; no
// registry here serves that library. Written from FrmMain's calls only: a GaugeControl paints
// each gauge's caption and value as text and repaints when one changes. No needles, scales or
// themes.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraGauges.Core.Base;
using DevExpress.XtraGauges.Core.Model;
using DevExpress.XtraGauges.Win.Base;
using DevExpress.XtraGauges.Win.Gauges;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
    }
}

namespace DevExpress.XtraGauges.Core.Base
{
    /// <summary>
    /// A part of a dial. Changed reaches the control that holds it, which then repaints.
    /// </summary>
    public class BaseElement
    {
        internal Action Changed = delegate { };
    }
}

namespace DevExpress.XtraGauges.Core.Model
{
    /// <summary>
    /// The parts that a control or gauge holds; each part added reports its changes to the owner.
    /// </summary>
    public class ElementCollection<T> : Collection<T> where T : BaseElement
    {
        readonly Action ownerChanged;

        public ElementCollection(Action ownerChanged)
        {
            this.ownerChanged = ownerChanged;
        }

        public void AddRange(T[] items)
        {
            foreach (T item in items)
                Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            item.Changed = ownerChanged;
            base.InsertItem(index, item);
            ownerChanged();
        }
    }
}

namespace DevExpress.XtraGauges.Win.Base
{
    /// <summary>
    /// A dial's caption.
    /// </summary>
    public class LabelComponent : BaseElement
    {
        string text = string.Empty;

        public string Text
        {
            get { return text; }
            set { text = value; Changed(); }
        }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges
{
    /// <summary>
    /// A gauge: its captions, then what it shows as text.
    /// </summary>
    public abstract class BaseGauge : BaseElement
    {
        public ElementCollection<LabelComponent> Labels { get; private set; }

        protected BaseGauge()
        {
            Labels = new ElementCollection<LabelComponent>(() => Changed());
        }

        internal abstract void AppendValues(StringBuilder text);
    }
}

namespace DevExpress.XtraGauges.Win
{
    public class GaugeControl : Control
    {
        public ElementCollection<BaseGauge> Gauges { get; private set; }

        public GaugeControl()
        {
            Gauges = new ElementCollection<BaseGauge>(Invalidate);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var text = new StringBuilder();
            foreach (BaseGauge gauge in Gauges)
            {
                foreach (LabelComponent label in gauge.Labels)
                    text.AppendLine(label.Text);
                gauge.AppendValues(text);
            }
            TextRenderer.DrawText(e.Graphics, text.ToString(), Font, ClientRectangle,
                Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
            base.OnPaint(e);
        }
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Circular
{
    public class CircularGauge : BaseGauge
    {
        public ElementCollection<ArcScaleComponent> Scales { get; private set; }

        public CircularGauge()
        {
            Scales = new ElementCollection<ArcScaleComponent>(() => Changed());
        }

        internal override void AppendValues(StringBuilder text)
        {
            foreach (ArcScaleComponent scale in Scales)
                text.AppendLine(scale.Value.ToString("0.##"));
        }
    }

    /// <summary>
    /// The value that a circular dial points at.
    /// </summary>
    public class ArcScaleComponent : BaseElement
    {
        float value;

        public float Value
        {
            get { return value; }
            set { this.value = value; Changed(); }
        }
    }

    public class ArcScaleBackgroundLayerComponent
    {
    }

    public class ArcScaleNeedleComponent
    {
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Digital
{
    public class DigitalGauge : BaseGauge
    {
        string text = string.Empty;

        public string Text
        {
            get { return text; }
            set { text = value; Changed(); }
        }

        internal override void AppendValues(StringBuilder text)
        {
            text.AppendLine(Text);
        }
    }

    public class DigitalBackgroundLayerComponent
    {
    }
}

namespace DevExpress.XtraGauges.Win.Gauges.Linear
{
    public class LinearScaleComponent
    {
    }

    public class LinearScaleLevelComponent
    {
    }

    public class LinearScaleBackgroundLayerComponent
    {
    }
}
