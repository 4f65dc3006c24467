using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// ComboBox cuja lista é de caixas de marcação (CheckBoxComboBoxListControl, num Popup); o
    /// texto são os itens marcados, separados por vírgula. Em DropDownList sem DataSource o texto
    /// fica num item oculto na posição 0.
    /// </summary>
    public class FmCheckBoxComboBox : FmComboBox
    {
        internal bool _MustAddHiddenItem = false;
        private CheckBoxComboBoxListControlContainer container;
        private CheckBoxComboBoxListControl lista;
        private Popup popup;
        private CheckBoxProperties checkBoxProperties = new CheckBoxProperties();

        public FmCheckBoxComboBox()
        {
            container = new CheckBoxComboBoxListControlContainer();
            lista = new CheckBoxComboBoxListControl(this);
            lista.Dock = DockStyle.Fill;
            container.Controls.Add(lista);
            popup = new Popup(container);
            // A lista nativa não aparece: o popup toma o lugar dela.
            this.DropDownHeight = 1;
            this.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        protected override void OnDropDownStyleChanged(EventArgs e)
        {
            base.OnDropDownStyleChanged(e);
            _MustAddHiddenItem = temItemOculto;
        }

        /// <summary>
        /// Aparência aplicada a cada caixa de marcação da lista.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public CheckBoxProperties CheckBoxProperties
        {
            get { return checkBoxProperties; }
        }

        [Browsable(false)]
        public CheckBoxComboBoxItemList CheckBoxItems
        {
            get
            {
                // Refeita a partir de Items quando estes mudaram, como ao abrir o popup.
                if (lista.Items.Count != Items.Count || _MustAddHiddenItem) lista.SynchroniseControlsWithComboBoxItems();
                return lista.Items;
            }
        }

        /// <summary>
        /// Textos dos itens marcados separados por ", "; skipFirstItem pula o item oculto.
        /// </summary>
        public string GetCSVText(bool skipFirstItem)
        {
            List<string> marcados = new List<string>();
            for (int i = skipFirstItem ? 1 : 0; i < lista.Items.Count; i++)
                if (lista.Items[i].Checked) marcados.Add(lista.Items[i].Text);
            return string.Join(", ", marcados.ToArray());
        }

        private bool temItemOculto
        {
            get { return DropDownStyle == ComboBoxStyle.DropDownList && DataSource == null && !DesignMode; }
        }

        /// <summary>
        /// Chamado pelo CheckBoxComboBoxItem ao mudar a marcação: o texto passa a listar os
        /// marcados.
        /// </summary>
        internal void itemMarcado()
        {
            if (temItemOculto && lista.Items.Count > 0)
            {
                string texto = GetCSVText(true);
                lista.Items[0].ComboBoxItem = texto;
                Items[0] = texto;
                SelectedIndex = 0;
            }
            else
            {
                Text = GetCSVText(false);
            }
        }

        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            // Fecha a lista nativa e abre o popup logo abaixo da caixa.
            BeginInvoke(new MethodInvoker(delegate
            {
                DroppedDown = false;
                popup.Location = PointToScreen(new Point(0, Height));
                popup.Size = new Size(Width, Math.Min(200, Math.Max(1, Items.Count) * 24 + 4));
                popup.Show(FindForm());
            }));
        }
    }

    /// <summary>
    /// Aparência das caixas de marcação do FmCheckBoxComboBox.
    /// </summary>
    [TypeConverter(typeof(ExpandableObjectConverter))]
    public class CheckBoxProperties
    {
        private Color foreColor = SystemColors.ControlText;
        private FlatStyle flatStyle = FlatStyle.System;

        [DefaultValue(typeof(Color), "ControlText")]
        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; }
        }

        [DefaultValue(FlatStyle.System)]
        public FlatStyle FlatStyle
        {
            get { return flatStyle; }
            set { flatStyle = value; }
        }
    }

    /// <summary>
    /// Caixa de marcação de um item (ComboBoxItem) do FmCheckBoxComboBox.
    /// </summary>
    [ToolboxItem(false)]
    public class CheckBoxComboBoxItem : CheckBox
    {
        private FmCheckBoxComboBox dono;
        private object comboBoxItem;

        public CheckBoxComboBoxItem(FmCheckBoxComboBox owner, object item)
        {
            dono = owner;
            ComboBoxItem = item;
        }

        public object ComboBoxItem
        {
            get { return comboBoxItem; }
            internal set
            {
                comboBoxItem = value;
                Text = dono.GetItemText(value);
            }
        }

        public void ApplyProperties(CheckBoxProperties properties)
        {
            ForeColor = properties.ForeColor;
            FlatStyle = properties.FlatStyle;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            dono.itemMarcado();
        }
    }

    /// <summary>
    /// Caixas de marcação do FmCheckBoxComboBox, na ordem de Items.
    /// </summary>
    public class CheckBoxComboBoxItemList : List<CheckBoxComboBoxItem>
    {
        private FmCheckBoxComboBox dono;

        public CheckBoxComboBoxItemList(FmCheckBoxComboBox owner)
        {
            dono = owner;
        }
    }

    /// <summary>
    /// Janela suspensa, sem borda, que mostra um controle (a lista do FmCheckBoxComboBox), fecha
    /// ao perder o foco e pode ser redimensionada pela borda de baixo e pela direita.
    /// </summary>
    [ToolboxItem(false)]
    public class Popup : Form
    {
        private const int WM_NCHITTEST = 0x84;
        private const int HTTRANSPARENT = -1;
        private const int HTRIGHT = 11;
        private const int HTBOTTOM = 15;
        private const int HTBOTTOMRIGHT = 17;
        private const int BORDA = 4;

        public Popup(Control conteudo)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            conteudo.Dock = DockStyle.Fill;
            Controls.Add(conteudo);
            Deactivate += delegate { Hide(); };
        }

        protected override void WndProc(ref Message m)
        {
            if (!ProcessResizing(ref m)) base.WndProc(ref m);
        }

        /// <summary>
        /// Com o mouse na borda de baixo ou da direita, o teste de posição responde borda (no
        /// popup) ou transparente (nos controles de dentro, para que o popup o receba). Verdadeiro
        /// quando a mensagem foi tratada.
        /// </summary>
        public bool ProcessResizing(ref Message m)
        {
            if (m.Msg != WM_NCHITTEST || !IsHandleCreated) return false;
            int lParam = (int)m.LParam.ToInt64();
            Point p = PointToClient(new Point((short)(lParam & 0xFFFF), (short)(lParam >> 16)));
            bool direita = p.X >= Width - BORDA;
            bool baixo = p.Y >= Height - BORDA;
            if (!direita && !baixo) return false;
            if (m.HWnd != Handle)
                m.Result = (IntPtr)HTTRANSPARENT;
            else
                m.Result = (IntPtr)(direita && baixo ? HTBOTTOMRIGHT : direita ? HTRIGHT : HTBOTTOM);
            return true;
        }
    }
}
