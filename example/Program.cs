using System;
using System.Globalization;
using System.Windows.Forms;

namespace BRITEZA.DBY.AddIns
{
    /// <summary>
    /// Does the host's part: one window holding a ZJFlow panel, fed from the command line as
    /// CMD Total Volumn AvgVolumn Btdds Bdds Bzds Bxds Stdds Sdds Szds Sxds.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            ZJFlow panel = new ZJFlow();
            Form form = new Form();
            form.Text = "ZJFlow";
            form.ClientSize = panel.Size;
            form.Controls.Add(panel);

            if (args.Length > 0)
            {
                float[] v = new float[11];
                for (int i = 0; i < v.Length; i++)
                    v[i] = float.Parse(args[i + 1], CultureInfo.InvariantCulture);

                panel.CMD = int.Parse(args[0], CultureInfo.InvariantCulture);
                panel.Item = new ZJFlowItem
                {
                    Total = v[0], Volumn = v[1], AvgVolumn = v[2],
                    Btdds = v[3], Bdds = v[4], Bzds = v[5], Bxds = v[6],
                    Stdds = v[7], Sdds = v[8], Szds = v[9], Sxds = v[10]
                };
            }
            Application.Run(form);
        }
    }
}
