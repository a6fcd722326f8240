/*
 * Lets the user pick an employee and a date range, then adds up the complexity values of that
 * employee's work finished in the range and multiplies the total by 350 to show earnings. Loading
 * the form fills the employee dataset that feeds the combo box. The calculate button first checks
 * that the entered surname exists, then reads the complexity rows, sums them with GetSummaMassive
 * and scales the sum with GetSalary.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace PelveTra
{
    public partial class Salary : Form
    {
        DataBase dataBase = new DataBase();
        public Salary()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {

            // The form is hidden rather than closed, because closing raises FormClosed, which
            // exits the whole application. ShowDialog then blocks here until the menu closes.
            this.Hide();
            MainMenu a = new MainMenu();
            a.ShowDialog();
        }

        private void Salary_Load(object sender, EventArgs e)
        {
            this.employeeTableAdapter.Fill(this.pP_SelmerelDataSetEmployee.Employee);
        }

        private void buttonSalary_Click(object sender, EventArgs e)
        {
            dataBase.openConnection();
            string requestProcedure = "SELECT id_employee From Employee WHERE surname = @surname";
            SqlDataAdapter cmdCheck_Procedure = new SqlDataAdapter(requestProcedure, dataBase.GetConnection());
            cmdCheck_Procedure.SelectCommand.Parameters.AddWithValue("@surname", textEmployee.Text);
            DataTable returnvalueProcedure = new DataTable();
            cmdCheck_Procedure.Fill(returnvalueProcedure);
            // Zero rows means the combo box text matches no stored surname, for example text typed
            // by hand.
            if (returnvalueProcedure.Rows.Count == 0)
            {
                MessageBox.Show("Поле сотрудник должно быть выбрано из списка");
            }
            else
            {
                // Both bounds are inclusive and apply to data_end, so only work that finishes
                // inside the range counts. Matching is by surname, so all employees sharing it are
                // summed.
                string request_employee_id = "Select W.complexity From Work W inner join Employee E ON W.id_employee = E.id_employee Where E.surname = @surname and W.data_end >= @data_start and W.data_end <= @data_end";
                SqlCommand command = new SqlCommand(request_employee_id, dataBase.GetConnection());
                command.Parameters.AddWithValue("@surname", textEmployee.Text);
                command.Parameters.AddWithValue("@data_start", Convert.ToDateTime(textData_start.Text));
                command.Parameters.AddWithValue("@data_end", Convert.ToDateTime(textDate_end.Text));
                dataBase.openConnection();
                SqlDataReader dr = command.ExecuteReader();
                // The array grows by one slot per row read. With no rows it stays empty and the
                // result is 0.
                double[] sumSalary = new double[0];
                int index = 0;
                while (dr.Read())
                {
                    Array.Resize(ref sumSalary, sumSalary.Length + 1);
                    sumSalary[index] = dr.GetDouble(0);
                    index++;
                }
                dr.Close();
                double a = GetSummaMassive(sumSalary);
                double c = GetSalary(a);
                labelResult.Text = string.Format("Сотрудник {0} за период с {1}\nпо {2} заработал {3} рублей", textEmployee.Text, textData_start.Text, textDate_end.Text, c);
            }
            dataBase.closeConnection();
        }
        public static double GetSalary(double kolvo)
        {
            double salary = 0.0;
            // For example, a total complexity of 4.5 gives 4.5 * 350 = 1575.
            salary = kolvo * 350;
            return salary;
        }

        public static double GetSummaMassive(double[] massive)
        {
            double summaMassive = 0;
            for (int i = 0; i < massive.Length; i++)
            {
                summaMassive += massive[i];
            }
            return summaMassive;
        }

        public void global_FormClosed(object sender, EventArgs e) => Application.Exit();
    }
}
