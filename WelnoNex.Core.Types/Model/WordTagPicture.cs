/*
 * Word tag variant that carries a picture: its file name, raw bytes in Data, and integer Width and
 * Height.
 */
namespace WelnoNex.Core.Types.Model
{
    public class WordTagPicture : WordTag
    {
        public string FileName
        {
            get;
            set;
        }
        public byte[] Data
        {
            get;
            set;
        }
        public int Width
        {
            get;
            set;
        }
        public int Height
        {
            get;
            set;
        }
    }
}
