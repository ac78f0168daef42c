// Stand-in for the maker's JVSBox toolbox: the licence-key text box.
using System.Windows.Forms;

namespace JVSBox
{
    /// <summary>A text box for a licence key; upper-cases what is typed when CaptleLettersOnly is set.</summary>
    public class SerialBox : TextBox
    {
        public bool CaptleLettersOnly
        {
            get => CharacterCasing == CharacterCasing.Upper;
            set => CharacterCasing = value ? CharacterCasing.Upper : CharacterCasing.Normal;
        }
    }
}
