/*
 * Lists every work together with its state, performer, client and type, and opens the forms that
 * add or edit a work. Work_Load fills the grid from a joined query whose column aliases are the
 * cell names the other handlers read. When binding ends, rows are tinted using the client names
 * kept in the static arrays of WorkAdd and WorkUpd. Closing this form ends the application, so
 * each button hides it and shows the next form modally.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace PelveTra
{
    public partial class Work : Form
    {
        private readonly DataBase dataBase = new DataBase();

        public Work()
        {
            InitializeComponent();
        }

        public void global_FormClosed(object sender, EventArgs e)
        {
            Application.Exit();
        }

        private void Work_Load(object sender, EventArgs e)
        {
            // The grid's columns are named by these aliases, and the highlight and edit handlers
            // look cells up by them, so renaming one means changing those lookups too. Inner joins
            // keep only the works that have a match in all four lookup tables.
            string request = "SELECT W.id_work AS [Номер], C.condition AS [Состояние], E.surname AS [Исполнитель], W.data_start AS [Дата начала], W.data_end AS [Дата окончания], " +
                             "Cl.name_organization AS [Заказчик], T.type_work AS [Вид работы], W.complexity AS [Трудоёмкость], W.summa AS [Сумма] " +
                             "From Work W inner join Condition C ON W.id_condition = C.id_condition inner join Employee E ON W.id_employee = E.id_employee " +
                             "inner join Client Cl ON W.id_client = Cl.id_client inner join Type_work T ON W.id_type_work = T.id_type_work";
            SqlDataAdapter adapter = new SqlDataAdapter(request, dataBase.GetConnection());
            DataTable table = new DataTable();
            // SqlDataAdapter.Fill opens the connection itself if it is closed, and closes it again
            // afterwards.
            adapter.Fill(table);
            dataGridView.DataSource = table;
        }

        /// <summary>
        /// Подсвечивает работы заказчиков, добавленных в WorkAdd или изменённых в WorkUpd за этот сеанс.
        /// </summary>
        private void dataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // A row is tinted when its client name appears in either array. Array.IndexOf gives -1
            // for a name that is absent.
            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                string client = row.Cells["Заказчик"].Value.ToString();
                if (Array.IndexOf(WorkAdd.add_work, client) != -1 || Array.IndexOf(WorkUpd.upd_work, client) != -1)
                    row.DefaultCellStyle.BackColor = Color.LightGreen;
            }
        }

        private void button_add_Click(object sender, EventArgs e)
        {
            this.Hide();
            WorkAdd workAdd = new WorkAdd();
            workAdd.ShowDialog();
        }

        private void button_upd_Click(object sender, EventArgs e)
        {
            // The row is read before the form hides. Six of its values are passed to WorkUpd as
            // strings taken from the cells by their alias names.
            DataGridViewRow row = dataGridView.CurrentRow;
            this.Hide();
            WorkUpd workUpd = new WorkUpd(row.Cells["Номер"].Value.ToString(), row.Cells["Состояние"].Value.ToString(), row.Cells["Исполнитель"].Value.ToString(),
                row.Cells["Дата начала"].Value.ToString(), row.Cells["Заказчик"].Value.ToString(), row.Cells["Вид работы"].Value.ToString());
            workUpd.ShowDialog();
        }

        private void button_back_Click(object sender, EventArgs e)
        {
            this.Hide();
            MainMenu menu = new MainMenu();
            menu.ShowDialog();
        }
    }
}
