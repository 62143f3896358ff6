/*
 * Wraps one string in a mutable holder whose property passes straight through to its field.
 */
namespace UnEncrypt
{
    public class License_mahoa
    {
        private string _str;
        public string str
        {
            get
            {
                return _str;
            }

            set
            {
                _str = value;
            }
        }
    }
}
