//One reading of the GPS device, as GPSiOS.AllUpdate parses it
public class GPSData
{
    public Coordinates coordinates;
    public float altitude;
    public float horizintalAccuracy;
    public float verticalAccuracy;
    public float speed;
    public float course;
    public string timeStamp;

    public class Coordinates
    {
        public double longitude;
        public double latitude;

        public override string ToString()
        {
            return longitude + ";" + latitude;
        }
    }
}
