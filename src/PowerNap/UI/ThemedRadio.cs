using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PowerNap.UI
{

    /// <summary>
    /// Class for themed radio
    /// </summary>
    public class ThemedRadio : PictureBox
    {
        private bool isChecked;
        private System.Drawing.Image _CheckedImage;
        private System.Drawing.Image _UncheckedImage;
        private System.Drawing.Image _CheckedImageDisabled;
        private System.Drawing.Image _UncheckedImageDisabled;

        /// <summary>
        /// Gets or Sets Checked property
        /// </summary>
        public bool Checked
        {
            get
            {
                return isChecked;
            }
            set
            {
                // The image is switched and CheckChanged is raised on every assignment, even when
                // the value is unchanged.
                isChecked = value;
                if (isChecked)
                    this.BackgroundImage = Enabled ? this.CheckedImage : this.CheckedImageDisabled;
                else
                    this.BackgroundImage = Enabled ? this.UncheckedImage : this.UncheckedImageDisabled;
                this.OnRadioChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Overrides default OnEnabledChanged
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // When disabled, the greyed image for the current checked state is shown. Re-enabling
            // restores the normal pair.
            if (!Enabled)
            {
                if (isChecked)
                    this.BackgroundImage = CheckedImageDisabled;
                else
                    this.BackgroundImage = UncheckedImageDisabled;
            }
            else
            {
                if (isChecked)
                    this.BackgroundImage = CheckedImage;
                else
                    this.BackgroundImage = UncheckedImage;
            }
        }

        /// <summary>
        /// Event for Radio button state changed
        /// </summary>
        public event OnRadioChanged CheckChanged;

        /// <summary>
        /// Raises the CheckChanged event
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">EventArgs</param>
        private void OnRadioChanged(object sender, EventArgs e)
        {
            // Nothing happens when no handler is attached.
            if (CheckChanged != null)
                CheckChanged(sender, e);
        }

        /// <summary>
        /// Gets or Sets image for checked state
        /// </summary>
        private System.Drawing.Image CheckedImage
        {
            get { return _CheckedImage; }
            set { _CheckedImage = value; }
        }

        /// <summary>
        /// Gets or Sets image for unchecked state
        /// </summary>
        private System.Drawing.Image UncheckedImage
        {
            get { return _UncheckedImage; }
            set { _UncheckedImage = value; }
        }

        /// <summary>
        /// Gets or Sets image for unchecked state for disabled button
        /// </summary>
        private System.Drawing.Image UncheckedImageDisabled
        {
            get { return _UncheckedImageDisabled; }
            set { _UncheckedImageDisabled = value; }
        }

        /// <summary>
        /// Gets or Sets image for checked state for disabled button
        /// </summary>
        private System.Drawing.Image CheckedImageDisabled
        {
            get { return _CheckedImageDisabled; }
            set { _CheckedImageDisabled = value; }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public ThemedRadio()
        {
            this.SuspendLayout();

            // Default images come from the project's resources, so no image needs to be assigned
            // before first display.
            CheckedImage = PowerNap.UI.Properties.Resources.radiobutton_on;
            CheckedImageDisabled = PowerNap.UI.Properties.Resources.radiobutton_on_disabled;
            UncheckedImage = PowerNap.UI.Properties.Resources.radiobutton_off;
            UncheckedImageDisabled = PowerNap.UI.Properties.Resources.radiobutton_off_disabled;
            // A new radio always starts unchecked.
            isChecked = false;
            this.BackgroundImage = UncheckedImage;
            this.BackgroundImageLayout = ImageLayout.Stretch; 
            this.BackColor = System.Drawing.Color.Transparent;
            this.ResumeLayout();
            // InitializeComponent runs after the images are set. It only creates the components
            // container.
            InitializeComponent();
        }

        /// <summary>
        /// Overrides default On Paint
        /// </summary>
        /// <param name="pe"></param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// Overrides default On Click
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnClick(EventArgs e)
        {
            // Clicking an already-checked radio does nothing, so a click can never uncheck it.
            // base.OnClick is not called, so Click subscribers are not notified.
            if (Checked) return;
            // This checks this radio and unchecks its sibling radios before CheckChanged is raised
            // here.
            SetCheckUnCheckImage();
            // This radio raises CheckChanged once here. Each sibling raises its own event through
            // its Checked setter.
            this.OnRadioChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Function to set check / uncheck image for radio buttons
        /// </summary>
        private void SetCheckUnCheckImage()
        {
            isChecked = true;
            this.BackgroundImage = this.CheckedImage;
            // The group is every ThemedRadio that shares this Parent. If Parent is null, this
            // throws NullReferenceException.
            foreach (Control cntrl in this.Parent.Controls)
            {
                // Setting Checked to false on each sibling raises that sibling's CheckChanged,
                // even if it was already unchecked.
                if (cntrl is ThemedRadio && cntrl != this)
                {
                    ((ThemedRadio)cntrl).Checked = false;
                    ((ThemedRadio)cntrl).BackgroundImage = cntrl.Enabled ? this.UncheckedImage : this.UncheckedImageDisabled;
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

        #endregion
    }
}
