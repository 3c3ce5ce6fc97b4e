using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace PowerNap.UI.Tests
{
    /// <summary>
    /// Reaches ThemedButton's protected mouse handlers as Windows Forms would call them
    /// </summary>
    public class TestButton : ThemedButton
    {
        /// <summary>
        /// Raises the given mouse event
        /// </summary>
        /// <param name="name">Hover, Down, Up or Leave</param>
        public void Mouse(string name)
        {
            MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            if (name == "Hover") OnMouseHover(EventArgs.Empty);
            if (name == "Down") OnMouseDown(args);
            if (name == "Up") OnMouseUp(args);
            if (name == "Leave") OnMouseLeave(EventArgs.Empty);
        }
    }

    /// <summary>
    /// Reaches ThemedRadio's protected click handler
    /// </summary>
    public class TestRadio : ThemedRadio
    {
        /// <summary>
        /// Clicks the radio
        /// </summary>
        public void ClickRadio()
        {
            OnClick(EventArgs.Empty);
        }
    }

    /// <summary>
    /// Tests of the controls and structs
    /// </summary>
    public class ControlTests
    {
        /// <summary>
        /// The background image follows the mouse
        /// </summary>
        [Fact]
        public void ButtonImageFollowsMouse()
        {
            Image normal = new Bitmap(1, 1), hover = new Bitmap(1, 1), down = new Bitmap(1, 1);
            using (TestButton button = new TestButton())
            {
                button.HoverBackgroundImage = hover;
                button.DownBackgroundImage = down;
                button.NormalBackgroundImage = normal;
                Assert.False(button.TabStop);
                Assert.Same(normal, button.BackgroundImage);
                button.Mouse("Hover");
                Assert.Same(hover, button.BackgroundImage);
                button.Mouse("Down");
                Assert.Same(down, button.BackgroundImage);
                button.Mouse("Up");
                Assert.Same(normal, button.BackgroundImage);
                button.Mouse("Down");
                button.Mouse("Leave");
                Assert.Same(normal, button.BackgroundImage);
            }
        }

        /// <summary>
        /// A click checks one radio of its parent and unchecks the others; a second click does nothing
        /// </summary>
        [Fact]
        public void RadioClickChecksOneOfItsParent()
        {
            using (Form form = new Form())
            {
                TestRadio first = new TestRadio(), second = new TestRadio();
                form.Controls.Add(first);
                form.Controls.Add(second);
                Image uncheckedImage = first.BackgroundImage;
                Assert.NotNull(uncheckedImage);
                second.Checked = true;
                List<object> changed = new List<object>();
                first.CheckChanged += new OnRadioChanged((source, args) => changed.Add(source));
                second.CheckChanged += new OnRadioChanged((source, args) => changed.Add(source));

                first.ClickRadio();
                Assert.True(first.Checked);
                Assert.False(second.Checked);
                Assert.NotSame(uncheckedImage, first.BackgroundImage);
                Assert.Same(uncheckedImage, second.BackgroundImage);
                Assert.Equal(new object[] { second, first }, changed);

                changed.Clear();
                Image checkedImage = first.BackgroundImage;
                first.ClickRadio();
                Assert.True(first.Checked);
                Assert.Same(checkedImage, first.BackgroundImage);
                Assert.Empty(changed);
            }
        }

        /// <summary>
        /// Disabling shows the disabled image of the radio's state; enabling brings the normal one back;
        /// a disabled radio keeps its disabled images when it is checked or a sibling is clicked
        /// </summary>
        [Fact]
        public void RadioShowsDisabledImageOfItsState()
        {
            using (Form form = new Form())
            {
                ThemedRadio radio = new ThemedRadio();
                TestRadio sibling = new TestRadio();
                form.Controls.Add(radio);
                form.Controls.Add(sibling);
                Image off = radio.BackgroundImage;
                radio.Enabled = false;
                Image offDisabled = radio.BackgroundImage;
                radio.Enabled = true;
                Assert.Same(off, radio.BackgroundImage);
                radio.Checked = true;
                Image on = radio.BackgroundImage;
                radio.Enabled = false;
                Image onDisabled = radio.BackgroundImage;
                radio.Enabled = true;
                Assert.Same(on, radio.BackgroundImage);
                Assert.DoesNotContain(null, new[] { off, offDisabled, on, onDisabled });
                Assert.Equal(4, new HashSet<Image> { off, offDisabled, on, onDisabled }.Count);
                radio.Enabled = false;
                radio.Checked = true;
                Assert.Same(onDisabled, radio.BackgroundImage);
                sibling.ClickRadio();
                Assert.Equal(((Bitmap)offDisabled).GetPixel(0, 0), ((Bitmap)radio.BackgroundImage).GetPixel(0, 0));
            }
        }

        /// <summary>
        /// MINMAXINFO marshals as five points of two ints, in the order of its fields
        /// </summary>
        [Fact]
        public void MinMaxInfoMarshalsAsFivePoints()
        {
            int[] block = { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 };
            Assert.Equal(40, Marshal.SizeOf(typeof(MINMAXINFO)));
            IntPtr memory = Marshal.AllocHGlobal(40);
            try
            {
                Marshal.Copy(block, 0, memory, 10);
                MINMAXINFO info = (MINMAXINFO)Marshal.PtrToStructure(memory, typeof(MINMAXINFO));
                Assert.Equal(1, info.ptReserved.x);
                Assert.Equal(4, info.ptMaxSize.y);
                Assert.Equal(5, info.ptMaxPosition.x);
                Assert.Equal(8, info.ptMinTrackSize.y);
                Assert.Equal(9, info.ptMaxTrackSize.x);
                Assert.Equal(10, info.ptMaxTrackSize.y);
            }
            finally
            {
                Marshal.FreeHGlobal(memory);
            }
        }
    }
}
