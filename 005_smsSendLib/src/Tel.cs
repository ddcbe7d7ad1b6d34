/*
 * Carries one recipient's country code and mobile number, serialized as one element of the Tels
 * list in batch requests.
 */
namespace smsSendLib
{
    public class Tel
    {
        string nationCode;

        public string NationCode
        {
            get { return nationCode; }
            set { nationCode = value; }
        }
        string mobile;

        public string Mobile
        {
            get { return mobile; }
            set { mobile = value; }
        }
    }
}
