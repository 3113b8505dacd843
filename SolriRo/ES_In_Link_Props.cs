/*
 * Hosts ES_In_Link_Panel in a property form, running each base load or apply step before the
 * panel's own.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;

namespace SolriRo
{
    public partial class ES_In_Link_Props : PropertyForm
    {
        public ES_In_Link_Props() : base()
        {
            InitializeComponent();
        }


        public override void LoadFromModule()
        {
			base.LoadFromModule();
			// Paints the form and processes pending messages before the panel load starts.
			this.Refresh();
			Application.DoEvents();
			es_In_Link_Panel.LoadFromModule();
		}

		protected override void ApplyForm()
		{
			base.ApplyForm();
			es_In_Link_Panel.Apply();
		}

		private void RefreshModules_Click(object sender, EventArgs e)
		{
			// The button is disabled while the panel reloads from the module.
			IsDirty = false;
			(sender as Control).Enabled = false;
			es_In_Link_Panel.LoadFromModule();
			(sender as Control).Enabled = true;
		}
    }
}
