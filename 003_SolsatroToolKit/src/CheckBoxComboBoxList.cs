using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace Solsatro.ToolKit{
	
	#region ** CheckBoxComboBoxListControlContainer

    /// <summary>
    /// Container do tipo UserControl. Retrata o ScrollableControl gerado durante a execução do aplicativo.
    /// </summary>
    [ToolboxItem(false)]
	public class CheckBoxComboBoxListControlContainer : UserControl{
		
		/// <summary>
		/// Construtor do objeto
		/// </summary>
		public CheckBoxComboBoxListControlContainer(){
            // Base Properties
            this.BackColor = SystemColors.Window;

            // Own Properties
            this.BorderStyle = BorderStyle.FixedSingle;

            // Control Properties
            this.AutoScaleMode = AutoScaleMode.Inherit;
            // The popup can be resized by its borders, so the whole surface is repainted on every
            // size change.
            this.ResizeRedraw = true;

            this.MinimumSize = new Size(1, 1);
            // This caps the popup at 500 by 500 pixels, whatever the number of items.
            this.MaximumSize = new Size(500, 500);
		}
		
		#region *** Método privadoestático

		/// <summary>
		/// Processa o resize caso o mouse esteja em alguma borda
		/// </summary>
        protected override void WndProc(ref Message m) {
			
			// Parent must be a Popup. Otherwise the as cast yields null and this throws. Messages
			// that ProcessResizing handles are not passed on to base.
			if((this.Parent as Popup).ProcessResizing(ref m)){
				// Do nothing
			}else{
				base.WndProc(ref m);
			}
			
		}
		#endregion
        
		
	}
	#endregion
	
	#region ** CheckBoxComboBoxListControl
	
	/// <summary>
	/// Control do tipo ScrollableControl. Retrata a lista de itens dentro de CheckBoxComboBox.
	/// </summary>
    [ToolboxItem(false)]
	public class CheckBoxComboBoxListControl : ScrollableControl{
		
		private FmCheckBoxComboBox _CheckBoxComboBox;
		private CheckBoxComboBoxItemList _Items;
		
		/// <summary>
		/// Construtor do objeto
		/// </summary>
		/// <param name="owner">O objeto a ser retratado</param>
		public CheckBoxComboBoxListControl(FmCheckBoxComboBox owner){
			
			// Double Buffered para evitar flicker
			this.DoubleBuffered = true;
			
			// Associando a propriedade
			_CheckBoxComboBox = owner;
			
			// Instânciando a CheckBoxComboBoxItemList
			_Items = new CheckBoxComboBoxItemList(_CheckBoxComboBox);
			
			// Base Properties
			this.BackColor = SystemColors.Window;
			
			// Own Properties
			this.AutoScroll = true;
			
			// Control Properties
			this.ResizeRedraw = true;
			
			this.MinimumSize = new Size(1, 1);
			this.MaximumSize = new Size(500, 500);
		}

        /// <summary>
        /// Propriedade pública do ScrollableControl. Retrata a lista de itens mostrada durante a execução do aplicativo.
        /// </summary>
		public CheckBoxComboBoxItemList Items{
			get{ return _Items; }
		}
		
		#region *** Método privado estático
		
		/// <summary>
		/// Processa o resize caso o mouse esteja em alguma borda
		/// </summary>
        protected override void WndProc(ref Message m) {
			
			// This control must sit two levels below the Popup, inside the container. Resize
			// messages over the list go to the popup first.
			if((this.Parent.Parent as Popup).ProcessResizing(ref m)){
				// Do nothing
			}else{
				base.WndProc(ref m);
			}
		}
		
		/// <summary>
		/// Sincroniza os items do ScrollableControl com o ComboBox
		/// </summary>
        protected override void OnVisibleChanged(EventArgs e) {
			
			// Synchronizes before base so that VisibleChanged handlers already see the rebuilt
			// list. This runs when the popup is shown and also when it is hidden.
			this.SynchroniseControlsWithComboBoxItems();
			
			base.OnVisibleChanged(e);
		}

        /// <summary>
        /// Lógica de sincronização dos CheckBoxControls dentro do ScrollableControl com os itens do ComboBox
        /// </summary>
        public void SynchroniseControlsWithComboBoxItems() {
            // Suspends layout so that the Clear, Dock and AddRange calls below cause a single
            // layout pass at ResumeLayout.
            SuspendLayout();

            // CSVText Item
            if (_CheckBoxComboBox._MustAddHiddenItem) {
                // Index 0 of the ComboBox holds the CSV text shown for the selection. The flag is
                // cleared so the item is inserted only once.
                _CheckBoxComboBox.Items.Insert(0, _CheckBoxComboBox.GetCSVText(false));
                _CheckBoxComboBox.SelectedIndex = 0;
                _CheckBoxComboBox._MustAddHiddenItem = false;
            }

            // Remove todos os controles do ScrollableControl
            Controls.Clear();

            // Remover os itens que já não estão na lista de Itens do ComboBox
            for (Int32 hc = _Items.Count - 1; hc >= 0; hc--) {

                // Pega o Item que está no CheckBoxComboBox na posição
                CheckBoxComboBoxItem cbcbItem = _Items[hc];

                // Se o Item do CheckBox já não está mais presente nos itens que aparecem na ComboBox
                if (_CheckBoxComboBox.Items.Contains(cbcbItem.ComboBoxItem) == false) {
                    // Remove o Item que está no CheckBoxComboBox
                    _Items.Remove(cbcbItem);

                    // Dispose dele
                    cbcbItem.Dispose();
                }
            }

            // Verifica se o CheckBoxComboBox é um DropDownList e não tem DataSource
            Boolean IsDropDownList = _CheckBoxComboBox.DropDownStyle == ComboBoxStyle.DropDownList
                && _CheckBoxComboBox.DataSource == null && this.DesignMode == false;;

            // Cria uma nova lista onde será Adicionado os CheckBoxComboBoxItems
            CheckBoxComboBoxItemList NovoCheckBoxComboBoxItemSet = new CheckBoxComboBoxItemList(_CheckBoxComboBox);

            // Percorre os itens de CheckBoxComboBox para criar os itens de "_Items"
            for (Int32 ix = 0; ix <= _CheckBoxComboBox.Items.Count - 1; ix++) {

                // Pega o item que está na ComboBox na posição "ix"
                Object ComboBoxItem = _CheckBoxComboBox.Items[ix];

                // This is reset for each item; null below means no existing item was found and a
                // new one must be created.
                CheckBoxComboBoxItem CheckBoxComboBoxItem = null;

                // Se está na posição[0], é DropDownList e já existem itens
                if (ix == 0 && IsDropDownList == true && _Items.Count > 0) {
                    // Pegar o Primeiro Item
                    CheckBoxComboBoxItem = _Items[0];
                } else {
                    // Verifica quantas posições a lista começa
                    Int32 ListStart = IsDropDownList ? 1 : 0;

                    // Procura dentro da lista _Items se tem um item da Set[ix]
                    for (Int32 _ix = ListStart; _ix <= _Items.Count - 1; _ix++) {
                        // The match uses reference equality on object. For a DropDownList the
                        // search starts at 1 because slot 0 is the hidden CSV item, which is
                        // reused directly.
                        if (_Items[_ix].ComboBoxItem == ComboBoxItem) {
                            // Achou
                            CheckBoxComboBoxItem = _Items[_ix];

                            // Sai do Loop
                            break;
                        }
                    }
                }

                // Verifica se no FOR foi encontrado o item, caso contrário o objeto é nulo
                if (CheckBoxComboBoxItem == null) {

                    // Nao achou, Postar o Item
                    CheckBoxComboBoxItem = new CheckBoxComboBoxItem(_CheckBoxComboBox, ComboBoxItem);

                    // Aplicar as propriedades
                    CheckBoxComboBoxItem.ApplyProperties(_CheckBoxComboBox.CheckBoxProperties);
                }

                // Adicionar na Nova Lista
                NovoCheckBoxComboBoxItemSet.Add(CheckBoxComboBoxItem);

                // Every item docks to the top, so the final order depends on the order of the
                // Controls collection.
                CheckBoxComboBoxItem.Dock = DockStyle.Top;
            }

            // Limpa a _Items
            _Items.Clear();

            // Adicionar tudo o Conteúdo da NovoSet
            _Items.AddRange(NovoCheckBoxComboBoxItemSet);

            // Adiciono os CheckBoxComboBoxItem no CheckBoxComboBoxListControl
            if (NovoCheckBoxComboBoxItemSet.Count > 0) {
                // Inverte a ordem dos itens, pois 
                // os itens estão sendo empilhados no Dock.Top
                NovoCheckBoxComboBoxItemSet.Reverse();

                // Reverse runs after _Items is filled, so _Items keeps the ComboBox order and only
                // Controls is flipped. For A, B, C the controls are added as C, B, A, and A ends
                // at the top.
                Controls.AddRange(NovoCheckBoxComboBoxItemSet.ToArray());
            }

            // Oculta o item oculto do DropDownList
            if (_CheckBoxComboBox.DropDownStyle == ComboBoxStyle.DropDownList
                && _CheckBoxComboBox.DataSource == null && this.DesignMode == false)
                _CheckBoxComboBox.CheckBoxItems[0].Visible = false;

            // This closes the SuspendLayout at the start of the method.
            ResumeLayout();
        }
		
		#endregion
		
	}
	#endregion
	
}
