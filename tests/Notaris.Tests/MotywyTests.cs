/*
 * Applies the current theme to a form holding two controls marked with the Theme attribute and one
 * unmarked control, then checks the resulting colours and fonts. The DataLabel control sits inside
 * a panel, so the check also covers controls nested below the form's top level.
 */
using System.Drawing;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.Attributes;
using FENLETEC.Classes.Themes;
using Xunit;

namespace Notaris.Tests
{
    /// <summary>Motyw nadaje kolory i czcionki formularzowi i oznaczonym kontrolkom.</summary>
    public class MotywyTests
    {
        private class Okno : Form
        {
            [Theme(ThemeAttribute.ThemeType.Title)]
            public Label tytul = new Label { Name = "tytul" };
            [Theme(ThemeAttribute.ThemeType.DataLabel)]
            public Label dane = new Label { Name = "dane" };
            /// <summary>
            /// Unmarked control with its own colour, which the theme must leave red.
            /// </summary>
            public Label inna = new Label { Name = "inna", BackColor = Color.Red };

            public Okno()
            {
                var panel = new Panel();
                panel.Controls.Add(dane);
                Controls.AddRange(new Control[] { tytul, panel, inna });
            }
        }

        [Fact]
        public void MotywUstawiaKoloryICzcionkiKontrolek()
        {
            using (var okno = new Okno())
            {
                Theme.SetControlTheme(okno);
                ThemeBase motyw = GraphicObjects.Theme;

                Assert.Equal(motyw.Form.BackColor, okno.BackColor);
                Assert.Equal(motyw.Title.Font, okno.tytul.Font);
                Assert.True(okno.tytul.Font.Bold);
                // A data label gets a white background, not the form's colour.
                Assert.Equal(Color.White, okno.dane.BackColor);
                Assert.Equal(motyw.DataLabel.Font, okno.dane.Font);
                Assert.Equal(Color.Red, okno.inna.BackColor);
            }
        }
    }
}
