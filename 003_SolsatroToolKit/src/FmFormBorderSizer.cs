/*
 * Draws a focus frame around input controls. One hidden Label per control collection sits behind
 * its children; when an input control is entered, the label is sized to stick out past the
 * control's edges by borderWidth and shown, and on leave it is hidden again. The constructor does
 * all the wiring, and only when BorderOnFocus is true. It adds the label, hooks Enter, Leave and
 * EnabledChanged on each input control, and builds a further sizer for each FmPanel, FmGroupBox
 * and FmTabControl page, so nested controls get their own label in their own container. The same
 * handlers also set the focused, left, disabled and read-only background colors.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace Solsatro.ToolKit
{
    /// <summary>  
    /// Classe para criar uma borda nos controles quando o mesmo está com foco
    /// </summary>  
    public class FmFormBorderSizer
    {
        /// <summary>
        /// Shared by every input control of this one collection. Only one control can be framed at
        /// a time, so Enter repositions the label and Leave hides it. It stays null when
        /// BorderOnFocus was false, and then no handler that uses it is attached.
        /// </summary>
        private Label m_lblBorder;
        private bool BorderOnFocus = false;
        private int borderWidth;
        private Color borderColor = Color.FromArgb(255, 164, 201, 227);
        private Color backColor = Color.FromArgb(255, 253, 255, 203);
        private bool changeBorderStyle = false;

        public FmFormBorderSizer(Control.ControlCollection controlCollection, 
                                bool BorderOnFocus, 
                                Color borderColor, 
                                int borderWidth,
                                Color backColor,
                                bool changeBorderStyle = false) 
        {
            this.BorderOnFocus = BorderOnFocus;
            this.borderColor = borderColor;
            this.borderWidth = borderWidth;
            this.backColor = backColor;
            this.changeBorderStyle = changeBorderStyle;

            // With BorderOnFocus false the object only stores the settings: no label, no handlers.
            if (BorderOnFocus)
            {
                InitializeBorder(controlCollection);
                AddBorder(controlCollection);
            }
        }

        /// <summary>
        /// Adding the label to the same collection puts it in the container's coordinates, which
        /// WrapControl relies on when it copies a sibling's position. SendToBack keeps it behind
        /// the input control, so only the outer band shows.
        /// </summary>
        private void InitializeBorder(Control.ControlCollection controlCollection)
        {
            m_lblBorder = new Label();
            m_lblBorder.BackColor = borderColor;
            m_lblBorder.Visible = false;
            controlCollection.Add(m_lblBorder);
            m_lblBorder.SendToBack();
        }

        /// <summary>
        /// Walks only the direct children; nested containers are reached through the sizers built
        /// below. The label added just before is in the collection too, but it matches no branch.
        /// </summary>
        private void AddBorder(Control.ControlCollection controlCollection)
        {
            foreach (Control c in controlCollection)
            {
                // These removals use delegates bound to this instance, so they only detach what
                // this same object attached earlier.
                c.Enter -= new EventHandler(c_Enter);
                c.Leave -= new EventHandler(c_Leave);
                c.EnabledChanged -= new EventHandler(c_EnabledChanged);

                if (IsInputControl(c))
                {
                    c.Enter += new EventHandler(c_Enter);
                    c.Leave += new EventHandler(c_Leave);
                    c.EnabledChanged += new EventHandler(c_EnabledChanged);
                }
                else if (c is FmPanel)
                {
                    // The new sizer is not stored. The handlers it attaches hold references to it,
                    // which keeps it alive while those controls exist.
                    FmFormBorderSizer s = new FmFormBorderSizer(c.Controls, 
                                                                BorderOnFocus, 
                                                                borderColor, 
                                                                borderWidth, 
                                                                backColor,
                                                                false);
                }
                else if (c is FmGroupBox)
                {
                    FmFormBorderSizer s = new FmFormBorderSizer(c.Controls, 
                                                                BorderOnFocus, 
                                                                borderColor, 
                                                                borderWidth, 
                                                                backColor,
                                                                false);
                }
                else if (c is FmTabControl)
                {
                    FmTabControl tc = (FmTabControl)c;
                    foreach (FmTabPage tabPage in tc.TabPages)
                    {
                        FmFormBorderSizer s = new FmFormBorderSizer(tabPage.Controls, 
                                                                    BorderOnFocus, 
                                                                    borderColor, 
                                                                    borderWidth, 
                                                                    backColor,
                                                                    false);
                    }
                }
            }
        }

        /// <summary>
        /// Includes the base MaskedTextBox, so any masked box gets the frame, not only the
        /// toolkit's own.
        /// </summary>
        private bool IsInputControl(Control c)
        {
            return c is FmTextBox ||
                   c is FmListBox ||
                   c is FmComboBox ||
                   c is MaskedTextBox ||
                   c is FmMaskedTextBox ||
                   c is FmDatePicker ||
                   c is FmTextCalc ||
                   c is FmTimeUnlimited ||
                   c is FmTimePicker ||
                   c is FmNumericUpDown ||
                   c is FmMaskedInteger ||
                   c is FmMaskedMoney;
        }
        /// <summary>
        /// Uses exact type equality, so a subclass of FmTextBox or FmMaskedTextBox is not treated
        /// as read-only here even with ReadOnly set. Every other type returns false.
        /// </summary>
        private bool isObjectReadOnly(Control c)
        {
            if (c.GetType().Equals(typeof(FmTextBox)))
            {
                FmTextBox t = ((FmTextBox)c);
                if (t.ReadOnly) return true;
            }
            else if (c.GetType().Equals(typeof(FmMaskedTextBox)))
            {
                FmMaskedTextBox t = ((FmMaskedTextBox)c);
                if (t.ReadOnly) return true;
            }
            return false;
        }

        /// <summary>
        /// Enabled and editable gives white; disabled or read-only gives the same light grey the
        /// focus handlers use.
        /// </summary>
        void c_EnabledChanged(object sender, EventArgs e)
        {
            Control c = ((Control)sender);
            if (c.Enabled)
            {
                if (isObjectReadOnly(c))
                {
                    c.BackColor = Color.FromArgb(255, 240, 240, 240);
                }
                else
                {
                    c.BackColor = Color.White;
                }
            }
            else
            {
                c.BackColor = Color.FromArgb(255, 240, 240, 240);
            }
        }
        void c_Leave(object sender, EventArgs e)
        {
            Control c = ((Control)sender);
            c.BackColor = Color.White; // voltou pra cor padrão
            m_lblBorder.Visible = false; // esconde o label da borda

            if (isObjectReadOnly(c))
            {
                c.BackColor = Color.FromArgb(255, 240, 240, 240);
            }
        }

        void c_Enter(object sender, EventArgs e)
        {
            Control c = ((Control)sender);
            
            // Positions the label before it is shown, so it never flashes at the previous
            // control's place.
            WrapControl(c);
            
            // Handlers exist only when BorderOnFocus is true, so this always sets Visible to true.
            m_lblBorder.Visible = BorderOnFocus;
            // Copying Anchor makes the frame move and stretch with the control when the container
            // resizes.
            m_lblBorder.Anchor = c.Anchor;

            if (isObjectReadOnly(c))
            {
                c.BackColor = Color.FromArgb(255, 240, 240, 240);
            }
            else
            {
                c.BackColor = this.backColor;
            }

            // Se o objeto for do tipo FmComboBox quando
            // o mesmo estiver no modelo de Style Dropdown mudará de cor
            // caso não for executado esse comando
            if (c is FmComboBox)
            {
                FmComboBox fmc = ((FmComboBox)c);
                fmc.BackColor = Color.White;
            }
        }
        /// <summary>
        /// Example: a control at Top 10, Left 20, 100×20 with borderWidth 2 gives the label Top 8,
        /// Left 18, 104×24, a 2-pixel band on each side.
        /// </summary>
        private void WrapControl(Control control)
        {
            int vBorder = borderWidth;
            m_lblBorder.Top = control.Top - vBorder;
            m_lblBorder.Left = control.Left - vBorder;
            m_lblBorder.Width = control.Width + 2 * vBorder;
            m_lblBorder.Height = control.Height + 2 * vBorder;
        }
    }

}
