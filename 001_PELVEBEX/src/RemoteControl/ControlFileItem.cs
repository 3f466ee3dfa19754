/*
 * Holds an Id, a Name and a run duration in seconds as settable properties first filled by the
 * constructor.
 */
namespace PELVEBEX.RemoteControl
{
    public class ControlFileItem
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public double RunDurationSeconds { get; set; }

        public ControlFileItem(int id, string name, double durationSeconds) 
        {
            Id = id;
            Name = name;
            RunDurationSeconds = durationSeconds;
        }
    }
}
