/*
 * The xUnit tests work on Form1 through its controls and SaveNote. They check mirroring into T,
 * the remaining-character counter, clearing, the exact bytes of a saved note, and reuse of the
 * About window from MyProject.Forms.
 */
namespace SENOTECREATOR.Tests
{

    using System.IO;
    using System.Text;
    using Xunit;

    public class Form1Tests
    {
        [Fact]
        public void StartLoadsTheFormAndItsIcon()
        {
            using (Form1 form = new Form1())
            {
                Assert.NotNull(form.Icon);
            }
        }

        [Fact]
        public void TypingMirrorsIntoTAndCountsDown()
        {
            using (Form1 form = new Form1())
            {
                form.TextBox1.Text = "Hello";
                Assert.Equal("Hello", form.T.Text);
                // "Hello" has 5 characters, so 240 − 5 leaves 235.
                Assert.Equal("Characters Left: 235 / 240", form.tRem.Text);
            }
        }

        [Fact]
        public void ClearEmptiesTheNote()
        {
            using (Form1 form = new Form1())
            {
                // PerformClick raises Click only when the button can be selected, which needs a
                // visible form.
                form.Show();
                form.TextBox1.Text = "Hello";
                form.Button2.PerformClick();
                Assert.Equal("", form.TextBox1.Text);
                Assert.Equal("", form.T.Text);
                Assert.Equal("Characters Left: 240 / 240", form.tRem.Text);
            }
        }

        [Fact]
        public void SaveWritesTheVNoteWithAQuotedPrintableBody()
        {
            string path = Path.GetTempFileName();
            try
            {
                using (Form1 form = new Form1())
                {
                    // The expected bytes show the encoding: "=" becomes =3D, é becomes its UTF-8
                    // bytes =C3=A9, and each of \r\n, \r and \n becomes one space.
                    form.TextBox1.Text = "Hi=\r\nCaf\u00e9\ra\nb~";
                    form.SaveNote(path);
                    // The body sits between the p1 and p2 texts and ends with CRLF.
                    byte[] expected = Encoding.UTF8.GetBytes(form.p1.Text + "Hi=3D Caf=C3=A9 a b~\r\n" + form.p2.Text);
                    Assert.Equal(expected, File.ReadAllBytes(path));
                }
            }
            finally
            {
                // The temp file is deleted even when an assertion fails.
                File.Delete(path);
            }
        }

        [Fact]
        public void AboutReusesItsWindowUntilClosed()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                form.Button3.PerformClick();
                ABT first = My.MyProject.Forms.ABT;
                Assert.True(first.Visible);
                form.Button3.PerformClick();
                // While the first window is open, the second click gives back the same instance.
                Assert.Same(first, My.MyProject.Forms.ABT);
                first.Close();
                // After Close, the next click must open a new window.
                form.Button3.PerformClick();
                ABT second = My.MyProject.Forms.ABT;
                Assert.NotSame(first, second);
                Assert.True(second.Visible);
                second.Close();
            }
        }
    }
}
