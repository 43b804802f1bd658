// Stand-in for NnsTextBox.NnsTextBox, the maker's own text box: a plain TextBox.
namespace NnsTextBox
{
    public class NnsTextBox : System.Windows.Forms.TextBox { }
}
