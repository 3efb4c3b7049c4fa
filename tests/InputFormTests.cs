using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Tests.UI;

namespace Tests
{
    // The input dialogs' filtered boxes, typed into while the dialog is shown, then cancelled.
    public class InputFormTests
    {
        // The keys that each text box of the panel lets through, box after box.
        static string Typed(Form dialog, string panel, Action show, string keys)
        {
            string passed = "";
            dialog.Shown += delegate
            {
                foreach (TextBox box in Field<Control>(dialog, panel).Controls.OfType<TextBox>())
                    foreach (char c in keys)
                    {
                        var e = new KeyPressEventArgs(c);
                        Call(box, "OnKeyPress", e);
                        if (!e.Handled) passed += c;
                    }
                dialog.DialogResult = DialogResult.Cancel;
            };
            show();
            return passed;
        }

        [Fact]
        public void FilteredBoxes_TakeTheirCharactersAndBackspace()
        {
            string v = "12", v2 = "3";
            using (var pc = new CustomForms.InputForm(null))
                Assert.Equal("5\b5\b", Typed(pc, "Panel", () => pc.Show("T", "P", ref v, "P2", ref v2, "0123456789", 4), "5a\b"));
            // The handheld's dialog with no symbol filter takes every key.
            using (var pda = new CustomFormsPDA.InputForm())
                Assert.Equal("5a\b5a\b", Typed(pda, "WhitePanel", () => pda.Show("T", "P", ref v, "P2", ref v2, 4, null), "5a\b"));
        }
    }
}
