using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace FrontOffice
{
    /// <summary>
    /// What the master screens (agents, room types, folios, companies, guests, transaction heads)
    /// share: errors shown in an "Error" box, blank-field checks, clearing, list binding, and
    /// deleting a record unless something uses it.
    /// </summary>
    static class master
    {
        public static void run(Action action)
        {
            try
            {
                action();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        // At the first blank control: "<name> Can't be Blank", focus on it and false.
        public static bool filled(params (Control ctl, string name)[] fields)
        {
            foreach (var f in fields)
            {
                if (f.ctl.Text != "") continue;
                MessageBox.Show(f.name + " Can't be Blank", f.name);
                f.ctl.Focus();
                return false;
            }
            return true;
        }

        // Empties the text boxes and unselects the lists placed directly on parent.
        public static void clear(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is TextBox || c is MaskedTextBox) c.Text = "";
                if (c is ComboBox) Main.globalclass.ClearPick((ComboBox)c);
            }
        }

        public static void bindcombo(ComboBox cbo, string sql, string display, string value, params SqlParameter[] prms)
        {
            cbo.DisplayMember = display;
            cbo.ValueMember = value;
            cbo.DataSource = global.GetDataset(sql, "Tbl", prms).Tables[0];
            cbo.SelectedIndex = -1;
        }

        // NULL when nothing valid is picked, so check-in leaves its own value in place.
        public static object geovalue(ComboBox cbo)
        {
            return cbo.Text == "" || cbo.SelectedValue == null ? DBNull.Value : cbo.SelectedValue;
        }

        // Asks, refuses when 'used' finds rows for key=id ("it is used in <usedin>"), else runs
        // 'delete' with it and then done().
        public static void delete(string used, string usedin, string delete, string key, object id, Action done)
        {
            run(() =>
            {
                if (MessageBox.Show("Are You Sure to Delete ", "Delete", MessageBoxButtons.OKCancel) == DialogResult.Cancel) return;
                if (global.GetDataset(used, "tbl", new SqlParameter(key, id)).Tables[0].Rows.Count > 0)
                {
                    MessageBox.Show("Can't Delete, it is used in " + usedin, "Can't Delete");
                    return;
                }
                global.ExecuteNonQuery(delete, new SqlParameter(key, id));
                done();
            });
        }
    }
}
