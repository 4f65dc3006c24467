/*
 * An empty designer component. The container constructor adds the component to the container, so
 * the container disposes it together with its other components.
 */
namespace Solsatro.ToolKit
{
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class classe : Component
    {
        public classe()
        {
            InitializeComponent();
        }

        public classe(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }
    }
}
