/*
 * Holds five strings of one account as a plain data object. Each public property reads and writes
 * only its own private field, with no validation, conversion or shared state. So values stay null
 * until assigned, empty strings are kept, and assignments may come in any order.
 */
namespace UnEncrypt
{
    public class AccountAMZ
    {
        private string _amzName;
        private string _amzAccesskey;
        private string _amzSecretkey;
        private string _amzSns;
        /// <summary>
        /// Backing field for the lower-case region property below.
        /// </summary>
        private string _region;
        public string AMZName
        {
            get
            {
                return _amzName;
            }

            set
            {
                _amzName = value;
            }
        }
        public string AMZAccesskey
        {
            get
            {
                return _amzAccesskey;
            }

            set
            {
                _amzAccesskey = value;
            }
        }
        public string AMZSecretkey
        {
            get
            {
                return _amzSecretkey;
            }

            set
            {
                _amzSecretkey = value;
            }
        }

        public string AMZSNS
        {
            get
            {
                return _amzSns;
            }

            set
            {
                _amzSns = value;
            }
        }

        /// <summary>
        /// Named in lower case, unlike the other four properties; callers must use it exactly as
        /// written.
        /// </summary>
        public string region
        {
            get
            {
                return _region;
            }

            set
            {
                _region = value;
            }
        }
    }
}
