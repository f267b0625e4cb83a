using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using BradeLia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Test helpers: a fresh database from the shipped schema, the forms' private members, clicks,
/// and the modal dialogs and message boxes that the program opens.
/// </summary>
public abstract class Pomoc : IDisposable
{
    const BindingFlags Vse = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    string databaze;

    protected Pomoc()
    {
        Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        Thread.CurrentThread.CurrentUICulture = CultureInfo.GetCultureInfo("en");
        databaze = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".sdf");
        Config.ConnectionString = "Data Source=" + databaze;
        SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString);
        conn.Open();
        new SqlCeCommand(File.ReadAllText("ManagerData.sql"), conn).ExecuteNonQuery();
        conn.Close();
    }

    public void Dispose()
    {
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            f.Close();
        File.Delete(databaze);
    }

    protected static T Pole<T>(object o, string jmeno)
    {
        return (T)o.GetType().GetField(jmeno, Vse).GetValue(o);
    }

    protected static object Volej(object o, string jmeno, params object[] argumenty)
    {
        return o.GetType().GetMethod(jmeno, Vse).Invoke(o, argumenty);
    }

    protected static void Klik(Control c)
    {
        typeof(Control).GetMethod("OnClick", Vse).Invoke(c, new object[] { EventArgs.Empty });
    }

    protected static T Otevreny<T>() where T : Form
    {
        return Application.OpenForms.OfType<T>().Last();
    }

    /// <summary>
    /// Runs the action; the modal dialog it opens is handed to vDialogu, which closes it.
    /// </summary>
    protected static void Modalne(Action akce, Action<Form> vDialogu)
    {
        Timer t = new Timer { Interval = 100 };
        t.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
            if (dialog != null)
            {
                t.Stop();
                vDialogu(dialog);
            }
        };
        t.Start();
        try { akce(); }
        finally { t.Stop(); }
    }

    /// <summary>
    /// Runs the action and returns the text of the message box it shows, or null.
    /// </summary>
    protected static string Zprava(Action akce)
    {
        string text = null;
        Modalne(akce, f => { text = Pole<string>(f, "msgbox_text"); f.Close(); });
        return text;
    }

    /// <summary>
    /// The rows that the query gives, each as its values.
    /// </summary>
    protected static List<object[]> Radky(string sql)
    {
        SqlCeConnection conn = new SqlCeConnection(Config.ConnectionString);
        conn.Open();
        IDataReader ctenar = new SqlCeCommand(sql, conn).ExecuteReader();
        List<object[]> radky = new List<object[]>();
        while (ctenar.Read())
        {
            object[] radek = new object[ctenar.FieldCount];
            ctenar.GetValues(radek);
            radky.Add(radek);
        }
        conn.Close();
        return radky;
    }

    protected static List<string> Texty(Control panel)
    {
        return panel.Controls.Cast<Control>().OrderBy(c => c.Top).ThenBy(c => c.Left).Select(c => c.Text).ToList();
    }
}
