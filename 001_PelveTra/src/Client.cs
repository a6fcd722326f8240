/*
 * Shows every client in a read-only grid under Russian column aliases and tints rows whose name is
 * listed in ClientUpd.upd_client. It passes the selected row's values as strings to ClientUpd. The
 * handlers look cells up by those aliases, so renaming one in the query breaks them.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace PelveTra
{
    public partial class Client : Form
    {
        private readonly DataBase dataBase = new DataBase();

        public Client()
        {
            InitializeComponent();
        }

        public void global_FormClosed(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void Client_Load(object sender, EventArgs e)
        {
            SqlDataAdapter adapter = new SqlDataAdapter("SELECT id_client AS [Номер], name_organization AS [Наименование], address AS [Адрес], phone AS [Телефон], email AS [Email] From Client", dataBase.GetConnection());
            DataTable table = new DataTable();
            adapter.Fill(table);
            dataGridView.DataSource = table;
        }

        /// <summary>
        /// Подсвечивает клиентов, изменённых в ClientUpd за этот сеанс.
        /// </summary>
        private void dataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                // Rows match by organization name, not by number, so clients that share a name are
                // tinted together.
                if (Array.IndexOf(ClientUpd.upd_client, row.Cells["Наименование"].Value.ToString()) != -1)
                    row.DefaultCellStyle.BackColor = Color.LightGreen;
            }
        }

        private void button_upd_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = dataGridView.CurrentRow;
            this.Hide();
            // The constructor receives the cell values as text in the order number, name, address,
            // phone, email.
            ClientUpd clientUpd = new ClientUpd(row.Cells["Номер"].Value.ToString(), row.Cells["Наименование"].Value.ToString(),
                row.Cells["Адрес"].Value.ToString(), row.Cells["Телефон"].Value.ToString(), row.Cells["Email"].Value.ToString());
            clientUpd.ShowDialog();
        }

        private void button_back_Click(object sender, EventArgs e)
        {
            // A new MainMenu is created each time, and this form stays hidden, not disposed.
            this.Hide();
            MainMenu menu = new MainMenu();
            menu.ShowDialog();
        }
    }
}
