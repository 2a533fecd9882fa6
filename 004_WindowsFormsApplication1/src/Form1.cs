/*
 * Loads supplier rows from the data service when the form opens, keeps active ones whose
 * FormaDePago value is Efectivo, projects three fields into the grid, and shows any exception as a
 * warning instead of letting it escape.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {

                ServiceReference1.ProveedoresDataContext proveedoresDataContext = new ServiceReference1.ProveedoresDataContext(
                    new Uri(Properties.Settings.Default.ServiceRoot)
                    );
                proveedoresDataContext.Credentials = System.Net.CredentialCache.DefaultCredentials;


                // The query is deferred and becomes a service request only when ToList below
                // enumerates it.
                var proveedoresEfectivoActivos =
                    from proveedor in proveedoresDataContext.Proveedores
                    where proveedor.Activo == true && proveedor.FormaDePago.Value == "Efectivo"
                    select new { Título = proveedor.Título, CIF = proveedor.CIF, FormaDePago = proveedor.FormaDePago.Value };

                dataGridView1.AutoGenerateColumns = true;
                // ToList runs the request; the grid then generates one column per projected
                // property.
                dataGridView1.DataSource = proveedoresEfectivoActivos.ToList();

            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message,
                    "¡Error!",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

    }
}
