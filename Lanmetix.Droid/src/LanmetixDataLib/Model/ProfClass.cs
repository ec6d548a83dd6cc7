/*
 * A profile row in SQLite with contact details and a server id. ID is not auto-assigned, and
 * sign-in saves it as 1.
 */
using SQLite;

namespace LanmetixDataLib.Model
{
    public class ProfClass
    {
        [PrimaryKey]
        public int ID { get; set; }
        public string Name { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string MobileNum { get; set; }
        public string Email { get; set; }
        public string Image { get; set; }
        public long ServerId { get; set; }
    }
}
