/*
 * Holds outgoing mail settings (address, password, host, port, SSL and a security flag) as plain
 * properties.
 */
namespace DRATERA
{
    public class clsMailParam
    {
        public int ID { get; set; }
        public string MailAdresi { get; set; }
        public string Sifre { get; set; }
        public string Host { get; set; }
        public bool SSL { get; set; }
        public int Port { get; set; }
        public bool Guvenlik { get; set; }
    }
}
