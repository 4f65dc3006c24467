using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// Represents a Pger of TabControl
    /// </summary>
    [Designer(typeof(ScrollableControlDesigner))]
    public class FmTabPage : TabPage
    {
        private bool _readOnly = false;
        private bool _visible;
        /// <summary>
        /// tabPai and index record the parent and position from the last time the page was hidden;
        /// only hiding updates them.
        /// </summary>
        private FmTabControl tabPai;
        private int index = 0;

        /// <summary>
        /// Represents a Pger of TabControl
        /// </summary>
        public FmTabPage()
            : base()
        {
            // Parent is still null here, so these setters only store their values and touch no
            // other tab.
            this.ReadOnly = false;
            this.Enabled = true;
            this.UseVisualStyleBackColor = true;
            this.Visible = true;
        }

        /// <summary>
        /// Gets or sets a value indicating whether components on tabPage are disabled
        /// </summary>
        [DefaultValue(false), Browsable(true)]
        [Category("Conteúdo")]
        [Description("Desabilita os componentes dentro da aba")]
        public bool ReadOnly
        {
            get { return _readOnly; }
            set
            {
                // true makes editable Fm inputs read-only and disables every other control; false
                // reverses this. Only direct children are visited, so nested controls are affected
                // only through their container's Enabled.
                _readOnly = value;
                if (value)
                {
                    for (int j = 0; j < this.Controls.Count; j++)
                    {
                        if (this.Controls[j] != null)
                        {
                            habilitarComponentes(this.Controls[j], true);
                        }
                    }
                }
                else
                {
                    for (int j = 0; j < this.Controls.Count; j++)
                    {
                        if (this.Controls[j] != null)
                        {
                            habilitarComponentes(this.Controls[j], false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Enables or Disables components on tabPage
        /// </summary>
        private void habilitarComponentes(Control controle, bool habilitar)
        {
            // The second argument means "lock": editable types get ReadOnly = true, all others get
            // Enabled = false.
            if (controle is FmTextBox)
            {
                ((FmTextBox)controle).ReadOnly = habilitar;
            }
            else if (controle is FmNumericUpDown)
            {
                ((FmNumericUpDown)controle).ReadOnly = habilitar;
            }
            else if (controle is FmRichTextBox)
            {
                ((FmRichTextBox)controle).ReadOnly = habilitar;
            }
            else if (controle is FmMaskedType)
            {
                ((FmMaskedType)controle).ReadOnly = habilitar;
            }
            else if (controle is FmMaskedMoney)
            {
                ((FmMaskedMoney)controle).ReadOnly = habilitar;
            }
            else if (controle is FmMaskedTextBox)
            {
                ((FmMaskedTextBox)controle).ReadOnly = habilitar;
            }
            else 
            {
                controle.Enabled = !habilitar;
            }
        } 

        /// <summary>
        /// Gets or sets a value indicating whether the tabPage is enabled
        /// </summary>
        [Browsable(true),Description("Desabilita a aba toda")]
        [DefaultValue(true)]
        [Category("Conteúdo")]
        new public bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                // base.Enabled is set first, so the search below never picks this page when it is
                // being disabled.
                base.Enabled = value;
                // The page assumes its parent is an FmTabControl; any other parent makes these
                // casts throw.
                if (this.Parent != null)
                {
                    if (!Enabled)
                    {
                        // Disabling the selected tab moves the selection to the first enabled page
                        // in collection order; if none is enabled, the selection stays.
                        if (((FmTabControl)this.Parent).SelectedTab == this)
                        {
                            for (int x = 0; x < ((FmTabControl)this.Parent).TabPages.Count; x++)
                            {
                                if (((FmTabControl)this.Parent).TabPages[x].Enabled)
                                {
                                    ((FmTabControl)this.Parent).SelectedTab = ((FmTabControl)this.Parent).TabPages[x];
                                    break;
                                }
                            }
                        }
                        else
                        {
                            redesenharAbas();
                        }
                    }
                    else
                    {
                        // After enabling, this page is selected only when no other page is
                        // enabled.
                        redesenharAbas();

                        bool hasEnabled = false;
                        for (int i = 0; i < ((FmTabControl)this.Parent).TabPages.Count; i++)
                        {
                            if (((FmTabControl)this.Parent).TabPages[i] != this)
                            {
                                if (((FmTabControl)this.Parent).TabPages[i].Enabled)
                                {
                                    hasEnabled = true;
                                    break;
                                }
                            }
                        }

                        if (!hasEnabled)
                        {
                            ((FmTabControl)this.Parent).SelectedTab = this;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Growing the width by one and shrinking it back makes the tab control lay out and repaint
        /// its headers with no net size change.
        /// </summary>
        private void redesenharAbas()
        {
            ((FmTabControl)this.Parent).Width = ((FmTabControl)this.Parent).Width + 1;
            ((FmTabControl)this.Parent).Width = ((FmTabControl)this.Parent).Width - 1;
        }

        /// <summary>
        /// Gets or sets a value indicating whether the tab page uses the visual style to draw its background from the theme.
        /// </summary>
        [Browsable(true)]
        [Category("Appearance")]
        [DefaultValue(true)]
        [Description("Enables/Disables Visual Styles on the TabPage. Valid only in WidowsXP.")]
        new public bool UseVisualStyleBackColor
        {
            get { return base.UseVisualStyleBackColor; }
            set { base.UseVisualStyleBackColor = value; }
        }

        /// <summary>
        /// Gets or sets the index of the selected tab page. Shows or hides the tabPage
        /// </summary>
        [Browsable(true), Description("Desabilita a aba toda")]
        [Category("Conteúdo")]
        [DefaultValue(true)]
        public bool Visible
        {
            get { return _visible; }
            set
            {
                // The flag is stored even when nothing else happens, so the getter reports the
                // requested state, not whether the page is in the collection.
                _visible = value;
                if (_visible)
                {
                    // Showing a page that is already in its parent does nothing.
                    if (this.Parent != null)
                    {
                        if (((FmTabControl)this.Parent).TabPages.Contains(this))
                        {
                            return;
                        }
                    }

                    // tabPai is null until the page has been hidden once, so showing a page that
                    // was never hidden only sets the flag. Pages hidden or removed meanwhile can
                    // leave fewer pages than its saved index; it then goes last.
                    if (tabPai != null)
                    {
                        InsertTabPage(this, Math.Min(index, tabPai.TabCount));
                    }
                }
                else
                {
                    // Hiding a page that is in no parent (already hidden, or never placed) does
                    // nothing; otherwise its position and parent are saved before removal so it
                    // can return to the same slot.
                    if (this.Parent != null && ((FmTabControl)this.Parent).TabPages.Contains(this))
                    {
                        for (int i = 0; i < ((FmTabControl)this.Parent).TabPages.Count; i++)
                        {
                            if (((FmTabControl)this.Parent).TabPages[i] == this)
                            {
                                index = i;
                                tabPai = (FmTabControl)this.Parent;
                                break;
                            }
                        }
                        ((FmTabControl)this.Parent).TabPages.Remove(this);
                    }
                }
            }
        }

        private void InsertTabPage(FmTabPage tabpage, int index)
        {
            // index may equal TabCount, meaning append at the end. The Visible setter caps a saved
            // index at TabCount, since other pages may have been removed while this one was hidden.
            if (index < 0 || index > tabPai.TabCount)
                throw new ArgumentException("Index out of Range.");
            // tabpage is always this page, so after Add this.Parent is tabPai.
            tabPai.TabPages.Add(tabpage);
            // Add puts the page last; it is swapped one place left until it reaches index.
            // Example: four pages, page hidden from index 1; on restore it lands at 3, then moves
            // to 2, then 1.
            if (index < ((FmTabControl)this.Parent).TabCount - 1)
                do
                {
                    this.SwapTabPages(tabpage, ((FmTabPage)((FmTabControl)this.Parent).TabPages[((FmTabControl)this.Parent).TabPages.IndexOf(tabpage) - 1]));
                }
                while (((FmTabControl)this.Parent).TabPages.IndexOf(tabpage) != index);
            ((FmTabControl)this.Parent).SelectedTab = tabpage;
        }

        private void SwapTabPages(FmTabPage tp1, FmTabPage tp2)
        {
            // Exchanges the two pages' positions by taking each out and inserting it at the other's
            // index; both must already be in the collection. (Mono's indexer moves a page that is
            // already in the collection and drops the one it replaces, so a page was lost.)
            if (!((FmTabControl)this.Parent).TabPages.Contains(tp1) || !((FmTabControl)this.Parent).TabPages.Contains(tp2))
                throw new ArgumentException("TabPages must be in the TabControls TabPageCollection.");
            int index1 = ((FmTabControl)this.Parent).TabPages.IndexOf(tp1);
            int index2 = ((FmTabControl)this.Parent).TabPages.IndexOf(tp2);
            tabPai.TabPages.Remove(tp1);
            tabPai.TabPages.Insert(index2, tp1);
            tabPai.TabPages.Remove(tp2);
            tabPai.TabPages.Insert(index1, tp2);
        }
    }
}
