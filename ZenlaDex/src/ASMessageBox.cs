/*
 * Shows a modal dialog with a message, an optional system icon and up to three buttons, and
 * reports which button closed it. Show stores the message and icon in static fields and builds the
 * form and buttons through properties whose setters attach the Click, Paint and SizeChanged
 * handlers. It then calls UpdateDisplay to hide buttons with empty captions and total the width of
 * the button row. Layout happens in the Paint handler, which measures the message, sizes the form,
 * places the buttons and draws the text, while SizeChanged moves the form so that it stays centred
 * on the same point as it grows or shrinks. All state is static, so calls to Show must not
 * overlap.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ZenlaDex
{
    public class ASMessageBox
    {
        //Parameters for the MessageBox
        private const float PICTURELEFTMARGIN = 10f;
        /// <summary>
        /// Message text starts at this offset when an icon is drawn; with MessageBoxIcon.None,
        /// Paint starts it at PICTURELEFTMARGIN instead.
        /// </summary>
        private const float LABELLEFTMARGIN = 60f;
        private const float RIGHTMARGIN = 10f;
        private const float TOPMARGIN = 10f;
        /// <summary>
        /// Added below the button row when Paint computes the form height, along with TOPMARGIN,
        /// the message height, GAPBETWEENBUTTONANDLABEL and BUTTONHEIGHT.
        /// </summary>
        private const float BOTTOMMARGIN = 35f;
        /// <summary>
        /// Paint never lets the message area be shorter than this plus 7, which is 20 pixels.
        /// </summary>
        private const float SINGLELINEHEIGHT = 13f;
        private const float BUTTONWIDTH = 75f;
        private const float BUTTONHEIGHT = 23f;
        private const float GAPBETWEENBUTTONS = 15f;
        private const float GAPBETWEENBUTTONANDLABEL = 15f;

        //Private local variables
        //MessageBox Button controls
        [AccessedThroughProperty("m_Button1")]
        private static Button _m_Button1;
        [AccessedThroughProperty("m_Button2")]
        private static Button _m_Button2;
        [AccessedThroughProperty("m_Button3")]
        private static Button _m_Button3;

        //MessageBox label control
        [AccessedThroughProperty("m_DescriptionLabel")]
        private static Label _m_DescriptionLabel;

        //MessageBox form control
        [AccessedThroughProperty("m_DisplayForm")]
        private static Form _m_DisplayForm;

        //Display form size
        private static Size m_DisplayFormSize;
        /// <summary>
        /// Width of the visible buttons plus the gaps between them, set by UpdateDisplay and read
        /// by Paint to widen the form and centre the row.
        /// </summary>
        private static float m_ButtonsLength;

        //Variable to hold selected button
        private static ASMessageBoxResults m_ThisResult;
        private static MessageBoxIcon m_Icon;
        /// <summary>
        /// Kept in static fields because Paint, not Show, draws the icon and message.
        /// </summary>
        private static string m_Message;

        private static Button m_Button1
        {
            [DebuggerNonUserCode]
            get
            {
                return _m_Button1;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The old button's handler is removed before the field is replaced, so a discarded
                // button can no longer set the shared result. A null value only clears the field.
                if (_m_Button1 != null)
                    _m_Button1.Click -= new EventHandler(Button1_Click);
                _m_Button1 = value;
                if (_m_Button1 == null)
                    return;
                _m_Button1.Click += new EventHandler(Button1_Click);
            }
        }

        private static Button m_Button2
        {
            [DebuggerNonUserCode]
            get
            {
                return _m_Button2;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_Button2 != null)
                    _m_Button2.Click -= new EventHandler(Button2_Click);
                _m_Button2 = value;
                if (_m_Button2 == null)
                    return;
                _m_Button2.Click += new EventHandler(Button2_Click);
            }
        }
        private static Button m_Button3
        {
            [DebuggerNonUserCode]
            get
            {
                return _m_Button3;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_m_Button3 != null)
                    _m_Button3.Click -= new EventHandler(Button3_Click);
                _m_Button3 = value;
                if (_m_Button3 == null)
                    return;
                _m_Button3.Click += new EventHandler(Button3_Click);
            }
        }

        private static Label m_DescriptionLabel
        {
            [DebuggerNonUserCode]
            get
            {
                return _m_DescriptionLabel;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _m_DescriptionLabel = value;
            }
        }

        private static Form m_DisplayForm
        {
            [DebuggerNonUserCode]
            get
            {
                return _m_DisplayForm;
            }
            [DebuggerNonUserCode]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Paint and SizeChanged are moved from the previous form to the new one, so only
                // the current form lays itself out and recentres.
                if (_m_DisplayForm != null)
                {
                    _m_DisplayForm.Paint -= new PaintEventHandler(DisplayForm_Paint);
                    _m_DisplayForm.SizeChanged -= new EventHandler(m_DisplayForm_SizeChanged);
                }
                _m_DisplayForm = value;
                if (_m_DisplayForm == null)
                    return;
                _m_DisplayForm.Paint += new PaintEventHandler(DisplayForm_Paint);
                _m_DisplayForm.SizeChanged += new EventHandler(m_DisplayForm_SizeChanged);
            }
        }

        /// <summary>
        /// Empty button captions hide those buttons. The call blocks until the dialog closes and
        /// returns Button1, Button2 or Button3 for the button clicked, or None otherwise.
        /// </summary>
        public static ASMessageBoxResults Show(string Message, string Title = "", MessageBoxIcon Icon = MessageBoxIcon.None, string Button1Text = "", string Button2Text = "", string Button3Text = "")
        {
            m_Icon = Icon;
            m_Message = Message;

            //Create a new display form and set it's initial size to 0,0
            m_DisplayForm = new Form();
            // The size is captured before it is zeroed, because SizeChanged measures each resize
            // against m_DisplayFormSize to know how far to shift the form.
            m_DisplayFormSize = m_DisplayForm.Size;
            // The real size is set later in Paint. Each of these assignments raises SizeChanged,
            // which moves the form by half of the change.
            m_DisplayForm.Width = 0;
            m_DisplayForm.Height = 0;

            //Set some standard properties to the display form
            m_DisplayForm.FormBorderStyle = FormBorderStyle.FixedDialog;
            m_DisplayForm.MaximizeBox = false;
            m_DisplayForm.MinimizeBox = false;
            m_DisplayForm.StartPosition = FormStartPosition.CenterParent;
            m_DisplayForm.ShowInTaskbar = false;

            m_DisplayForm.Text = Title;

            //Create the MessageBox buttons
            m_Button1 = new Button();
            m_Button2 = new Button();
            m_Button3 = new Button();

            m_Button1.Width = (int)BUTTONWIDTH;
            m_Button1.Height = (int)BUTTONHEIGHT;
            m_Button2.Width = (int)BUTTONWIDTH;
            m_Button2.Height = (int)BUTTONHEIGHT;
            m_Button3.Width = (int)BUTTONWIDTH;
            m_Button3.Height = (int)BUTTONHEIGHT;

            m_Button1.Text = Button1Text;
            m_Button2.Text = Button2Text;
            m_Button3.Text = Button3Text;

            //Add the buttons to the form
            m_DisplayForm.Controls.Add(m_Button1);
            m_DisplayForm.Controls.Add(m_Button2);
            m_DisplayForm.Controls.Add(m_Button3);

            // This must run after the captions are set, since it reads them to decide which
            // buttons to hide and how wide the row is.
            UpdateDisplay();

            // The result is reset before the dialog opens so that a result left from an earlier
            // call cannot be returned.
            m_ThisResult = ASMessageBoxResults.None;
            // A click handler hides the form, which ends this modal call. Closing the window any
            // other way leaves the result at None.
            m_DisplayForm.ShowDialog();

            m_DisplayForm.Dispose();

            // If the dialog is closed without pressing a button, None is returned.
            return m_ThisResult;
        }

        private static void UpdateDisplay()
        {
            string Button1Text = m_Button1.Text;
            string Button2Text = m_Button2.Text;
            string Button3Text = m_Button3.Text;

            float BoxWidth = 0;
            int NoOfButtons = 3;

            // A hidden button gets zero width, so in Paint the next button starts only
            // GAPBETWEENBUTTONS after it.
            if (Button1Text.CompareTo("") == 0)
            {
                m_Button1.Visible = false;
                m_Button1.Width = 0;
                NoOfButtons -= 1;
            }
            else
            {
                m_Button1.Text = Button1Text;
                // Every button is BUTTONWIDTH wide, so BoxWidth ends up as 75 whenever at least
                // one caption is non-empty.
                BoxWidth = m_Button1.Width;
            }


            if (Button2Text.CompareTo("") == 0)
            {
                m_Button2.Visible = false;
                m_Button2.Width = 0;
                NoOfButtons -= 1;
            }
            else
            {
                m_Button2.Text = Button2Text;
                BoxWidth = m_Button2.Width;
            }


            if (Button3Text.CompareTo("") == 0)
            {
                m_Button3.Visible = false;
                m_Button3.Width = 0;
                NoOfButtons -= 1;
            }
            else
            {
                m_Button3.Text = Button3Text;
                BoxWidth = m_Button3.Width;
            }

            // With two buttons this gives 75 * 2 + 15 = 165, and with three it gives 225 + 30 =
            // 255. With none, BoxWidth stays 0 and the length is -15, so Paint never widens the
            // form for the buttons.
            m_ButtonsLength = BoxWidth * NoOfButtons + GAPBETWEENBUTTONS * (NoOfButtons - 1);
        }
        /// <summary>
        /// Storing the result before hiding matters, because Hide ends ShowDialog in Show and Show
        /// then returns m_ThisResult.
        /// </summary>
        private static void Button1_Click(object sender, EventArgs e)
        {
            m_ThisResult = ASMessageBoxResults.Button1;
            m_DisplayForm.Hide();
        }

        private static void Button2_Click(object sender, EventArgs e)
        {
            m_ThisResult = ASMessageBoxResults.Button2;
            m_DisplayForm.Hide();
        }
        private static void Button3_Click(object sender, EventArgs e)
        {
            m_ThisResult = ASMessageBoxResults.Button3;
            m_DisplayForm.Hide();
        }

        /// <summary>
        /// The form's size and the button positions are recomputed on every paint. Changing the
        /// size raises SizeChanged, which recentres the form, and a repaint with the same message
        /// measures the same size again.
        /// </summary>
        private static void DisplayForm_Paint(object sender, PaintEventArgs e)
        {
            // Declare local variables
            float YPosition;
            int Charactersfitted;
            int LinesFilled;
            Font DisplayFont;
            StringFormat DisplayFormat;
            SizeF DisplayAreaSize;
            SizeF DrawAreaSize;
            float LabelLeft = LABELLEFTMARGIN;

            // Draw the required icon
            switch (m_Icon)
            {
                case MessageBoxIcon.Asterisk:
                    e.Graphics.DrawIcon(SystemIcons.Asterisk, (int)PICTURELEFTMARGIN, (int)TOPMARGIN);
                    break;
                case MessageBoxIcon.Hand:
                    e.Graphics.DrawIcon(SystemIcons.Error, (int)PICTURELEFTMARGIN, (int)TOPMARGIN);
                    break;
                case MessageBoxIcon.Exclamation:
                    e.Graphics.DrawIcon(SystemIcons.Exclamation, (int)PICTURELEFTMARGIN, (int)TOPMARGIN);
                    break;
                // With no icon, nothing is drawn and the text moves left into the space the icon
                // would use.
                case MessageBoxIcon.None:
                    LabelLeft = PICTURELEFTMARGIN;
                    break;
                case MessageBoxIcon.Question:
                    e.Graphics.DrawIcon(SystemIcons.Question, (int)PICTURELEFTMARGIN, (int)TOPMARGIN);
                    break;
            }

            // Declare the StringFormat which will be used in measuring and drawing the message string
            DisplayFormat = new StringFormat();
            DisplayFormat.FormatFlags = StringFormatFlags.DisplayFormatControl;

            // Declare the font type which will be used in measuring and drawing the message string
            DisplayFont = new Font(m_DisplayForm.Font, FontStyle.Regular);



            // Declare the size restriction area value; width restriciton is 1000 and height 3000
            DisplayAreaSize = new SizeF(1000, 3000);

            // Call the MeasureString function of the graphics object to work out the drawing area size
            // based on the message, font type, area size restriction and formatting. The characters fitted
            // and lines filled values are returned by this function but are not used here.
            DrawAreaSize = e.Graphics.MeasureString(m_Message, DisplayFont, DisplayAreaSize, DisplayFormat, out Charactersfitted, out LinesFilled);

            // Work out the minimum size of the drawing area.
            if (DrawAreaSize.Height < 1 * SINGLELINEHEIGHT + 7f)
                DrawAreaSize.Height = 1 * SINGLELINEHEIGHT + 7f;

            // Set the width of the overall display, which is the sum of the message area and the picture area and the margins on each side
            int FormWidth = Convert.ToInt32(Math.Round(LabelLeft + DrawAreaSize.Width + RIGHTMARGIN));

            // Set the height of the overall display
            m_DisplayForm.Height = Convert.ToInt32(Math.Round(TOPMARGIN + DrawAreaSize.Height + GAPBETWEENBUTTONANDLABEL + BUTTONHEIGHT + BOTTOMMARGIN));

            // A short message can leave the form narrower than the button row. For example, a text
            // width of 30 with an icon gives 60 + 30 + 10 = 100, which is less than 165 for two
            // buttons, so the form becomes 165 + 2 * 60 = 285 wide.
            if (FormWidth < m_ButtonsLength)
            {
                FormWidth = Convert.ToInt32(Math.Round(m_ButtonsLength + 2f * LabelLeft));
            }
            m_DisplayForm.Width = FormWidth;

            // The buttons sit just below the message. A one-line message, raised to the minimum
            // height of 20, puts them at 10 + 20 + 15 = 45, and the form height becomes 10 + 20 +
            // 15 + 23 + 35 = 103.
            YPosition = TOPMARGIN + DrawAreaSize.Height + GAPBETWEENBUTTONANDLABEL;

            m_Button1.Top = Convert.ToInt32(Math.Round(YPosition));
            m_Button2.Top = Convert.ToInt32(Math.Round(YPosition));
            m_Button3.Top = Convert.ToInt32(Math.Round(YPosition));

            // The row is centred on the form width. A width of 285 and a row length of 165 give
            // 142.5 - 82.5 = 60, so the second button is placed at 60 + 75 + 15 = 150.
            m_Button1.Left = Convert.ToInt32(Math.Round(m_DisplayForm.Width / 2d - m_ButtonsLength / 2f));
            m_Button2.Left = Convert.ToInt32(Math.Round(m_Button1.Left + m_Button1.Width + GAPBETWEENBUTTONS));
            m_Button3.Left = Convert.ToInt32(Math.Round(m_Button2.Left + m_Button2.Width + GAPBETWEENBUTTONS));

            // Call the DrawString function authored by the graphics object with the message string, drawing font, color, position and format
            e.Graphics.DrawString(m_Message, DisplayFont, SystemBrushes.ControlText, LabelLeft, TOPMARGIN, DisplayFormat);
            // The font and the format are created again on every paint, so they are disposed here
            // once the text is drawn.
            DisplayFont.Dispose();
            DisplayFormat.Dispose();
        }

        /// <summary>
        /// Shifts the form left and up by half of its growth, or right and down by half of its
        /// shrinkage, so its centre stays where it was.
        /// </summary>
        private static void m_DisplayForm_SizeChanged(object sender, EventArgs e)
        {
            Form form = (Form)sender;
            // For example, growing from 200 to 285 wide moves Left back by 42.5. Convert.ToInt32
            // rounds a .5 result to the nearest even integer.
            m_DisplayForm.Left = Convert.ToInt32(m_DisplayForm.Left - (form.Width - m_DisplayFormSize.Width) / 2.0);
            m_DisplayForm.Top = Convert.ToInt32(m_DisplayForm.Top - (form.Height - m_DisplayFormSize.Height) / 2.0);
            // The new size becomes the baseline for the next change. Width and height changes
            // raise separate events, so the dimension that did not change contributes no shift.
            m_DisplayFormSize = form.Size;
        }
    }
}
