/*
 * Simple data holder pairing an integer ID with a name.
 */
namespace JaldeVex.Models
{
    public partial class userTest
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
