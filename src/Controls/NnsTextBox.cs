using System.Windows.Forms;

namespace NnsTextBox
{
    /// <summary>数字コード入力用テキストボックス</summary>
    public class NnsTextBox : TextBox
    {
        /// <summary>数字以外が入っていれば True</summary>
        public bool NnsErrValue
        {
            get { return Text.Trim('0', '1', '2', '3', '4', '5', '6', '7', '8', '9') != ""; }
        }
    }
}
