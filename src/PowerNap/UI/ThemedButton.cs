using System.Drawing;
using System.Windows.Forms;

namespace PowerNap.UI
{
    /// <summary>
    /// Themed button to work with 3500 application
    /// </summary>
    public class ThemedButton : Button
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public ThemedButton()
        {           
            // The components container is created before styling, so Dispose has something to
            // release.
            InitializeComponent();
            // Layout is suspended so the property changes below cause one layout pass instead of
            // several.
            SuspendLayout();
            BackColor = Color.Transparent;
            BackgroundImageLayout = ImageLayout.Stretch;
            ImageAlign = ContentAlignment.MiddleCenter;
            // With a zero border, transparent mouse colours and FlatStyle.Flat, only the
            // background image shows the button's state.
            FlatAppearance.BorderSize = 0;
            FlatAppearance.MouseDownBackColor = Color.Transparent;
            FlatAppearance.MouseOverBackColor = Color.Transparent;
            // The button cannot be reached with the Tab key. It still responds to the mouse.
            TabStop = false;
            FlatStyle = FlatStyle.Flat;
            ResumeLayout();
        }

        /// <summary>
        /// Paint event
        /// </summary>
        /// <param name="pe">PaintEventArgs</param>
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);
        }

        /// <summary>
        /// Mouse hover event
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnMouseHover(System.EventArgs e)
        {
            base.OnMouseHover(e);
            // If no hover image is set, this clears the background while the pointer rests on the
            // button.
            this.BackgroundImage = HoverBackgroundImage;
            this.BackgroundImageLayout = ImageLayout.Stretch;
        }

        /// <summary>
        /// Mouse leave event
        /// </summary>
        /// <param name="e">EventArgs</param>
        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            this.BackgroundImage = NormalBackgroundImage;
            this.BackgroundImageLayout = ImageLayout.Stretch;
        }

        /// <summary>
        /// Mouse down event
        /// </summary>
        /// <param name="mevent">MouseEventArgs</param>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            // The pressed image stays until mouse up or mouse leave replaces it.
            this.BackgroundImage = DownBackgroundImage;
            this.BackgroundImageLayout = ImageLayout.Stretch;
        }

        /// <summary>
        /// Mouse up event
        /// </summary>
        /// <param name="mevent">MouseEventArgs</param>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            // This restores the normal image even when the pointer is still over the button. The
            // hover image returns only on the next hover event.
            this.BackgroundImage = NormalBackgroundImage;
            this.BackgroundImageLayout = ImageLayout.Stretch;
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

        private System.Drawing.Image _normalBackgroundImage;
        /// <summary>
        /// Normal background image for the control
        /// </summary>
        [System.ComponentModel.Category("PictureButton")]
        public System.Drawing.Image NormalBackgroundImage
        {
            get
            {
                return _normalBackgroundImage;
            }
            set
            {
                _normalBackgroundImage = value;
                // Only this setter also shows its image at once. The Down and Hover setters just
                // store the image until a mouse event uses it.
                base.BackgroundImage = _normalBackgroundImage;
            }
        }

        private System.Drawing.Image _DownBackgroundImage;
        /// <summary>
        /// Down background image for the control
        /// </summary>
        [System.ComponentModel.Category("PictureButton")]
        public System.Drawing.Image DownBackgroundImage
        {
            get
            {
                return _DownBackgroundImage;
            }
            set
            {
                _DownBackgroundImage = value;
            }
        }

        private System.Drawing.Image _hoverBackgroundImage;
        /// <summary>
        /// Hover background image for the control
        /// </summary>
        [System.ComponentModel.Category("PictureButton")]
        public System.Drawing.Image HoverBackgroundImage
        {
            get
            {
                return _hoverBackgroundImage;
            }
            set
            {
                _hoverBackgroundImage = value;
            }
        }
    }
}
