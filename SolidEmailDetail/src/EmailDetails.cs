/*
 * Plain data holder of five settable string properties about an email, without any logic or
 * validation.
 */
namespace SolidEmailDetail
{
    public class EmailDetails
    {
        public string Machinekey { get; set; }
        public string Sender { get; set; }
        public string Receive { get; set; }
        public string TitleEmail { get; set; }
        public string AccKey { get; set; }
    }
}
