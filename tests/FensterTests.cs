using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CalreVio;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class FensterTests
    {
        [Fact]
        public void J1_FensterStartet()
        {
            Thread t = new Thread(() => typeof(F_FlugBuchung).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] }));
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            Form f = null;
            for (int i = 0; i < 100 && f == null; i++) { Thread.Sleep(100); if (Application.OpenForms.Count > 0) f = Application.OpenForms[0]; }
            Assert.NotNull(f);
            string status = (string)f.Invoke(new Func<string>(() => ((StatusStrip)f.Controls.Find("statusStrip1", true)[0]).Items["C_Status"].Text));
            Assert.Equal("Workflow Runtime ist bereit!", status);
        }
    }
}
