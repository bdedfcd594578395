using System.Drawing;
using System.Windows.Forms;

namespace TelaSala
{
    internal static class Program
    {
        [System.STAThread]
        private static void Main()
        {
            var form = new Form { Text = "TelaSala", ClientSize = new Size(368, 96) };
            var rows = new[] { new StepRow("Baixar"), new StepRow("Instalar"), new StepRow("Configurar") };
            rows[0].SetDone("concluído");
            rows[1].SetActive("instalando…");
            rows[2].SetPending();
            for (int i = 0; i < rows.Length; i++)
            {
                rows[i].Top = i * 32;
                form.Controls.Add(rows[i]);
            }
            Application.Run(form);
        }
    }
}
