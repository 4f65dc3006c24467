/*
 * Exposes one bar button's Enabled, Visible, tooltip and location as a group of designer
 * properties. Enabled passes straight to the button and can also set the parent form's CloseBox.
 * Visible keeps its own flag, sets the bar's auxSair and, on an FmButtonBar, asks it to lay out
 * its buttons again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Solsatro.ToolKit
{
    /// <summary>
    /// Lets a property grid show this object as an expandable group of nested properties.
    /// </summary>
    [TypeConverterAttribute(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public class classBotaoSair
    {
        FmButton buttonSair;
        FmPadraoBar padraoBar;
        bool _visivel;
        /// <summary>
        /// The second constructor replaces this with the caller's list object, so layout works on
        /// the list that the caller also holds.
        /// </summary>
        List<Point> localizacaoBotoes = new List<Point>();

        public classBotaoSair(FmButton entrada, FmPadraoBar barra)
        {
            buttonSair = entrada;
            padraoBar = barra;

            // These go through the properties rather than the fields so their side effects run at
            // once; entrada and barra must therefore not be null.
            Enabled = true;
            Visible = true;
        }

        public classBotaoSair(FmButton entrada, FmPadraoBar barra, ref List<Point> reflocalizacaoBotoes)
        {
            buttonSair = entrada;
            padraoBar = barra;
            localizacaoBotoes = reflocalizacaoBotoes;

            Enabled = true;
            Visible = true;
        }

        /// <summary>Botão que realiza ação de fechar a janela.</summary>
        [Description("Enabled"),
         DefaultValue(true),
         Category("Botão Sair")]
        public Boolean Enabled
        {
            get
            {
                return buttonSair.Enabled;
            }
            set
            {
                buttonSair.Enabled = value;
                // The form's CloseBox follows only when associateCloseForm is true and the parent
                // form is an FmForm; otherwise only the button changes.
                if (padraoBar.associateCloseForm == true)
                {
                    if (padraoBar.ParentForm != null)
                    {
                        if (padraoBar.ParentForm is FmForm)
                            ((FmForm)padraoBar.ParentForm).CloseBox = value;
                    }
                }
            }
        }

        [Category("Botão Sair"),
         DefaultValue(true),
         Description("Visible")]
        public bool Visible
        {
            get
            {
                // Returns the stored flag, not a value read back from the button.
                return _visivel;
            }
            set
            {
                buttonSair.Visible = _visivel = value;
                padraoBar.auxSair = value;
                if (padraoBar is FmButtonBar)
                    ((FmButtonBar)padraoBar).reorganizarClassBotao(ref localizacaoBotoes);
            }
        }

        /// <summary>Texto para o tooltip do botão.</summary>
        [Description("ToolTipText"),
         Category("Botão Sair"),
         DefaultValue("") ]
        public string toolTipText
        {
            get
            {
                return buttonSair.ToolTipText;
            }
            set
            {
                buttonSair.ToolTipText = value;
            }
        }

        [Browsable(false)]
        public Point location
        {
            get
            {
                return buttonSair.Location;
            }
            set
            {
                buttonSair.Location = value;
            }
        }
    }
}
