namespace WeatherCN_Phone.Models
{
    /// <summary>
    /// One city of Assets/CityID.txt with the scope (province) it is listed under.
    /// </summary>
    public class CityIDMapping
    {
        public string Scope { get; set; }
        public string CityID { get; set; }
        public string CityName { get; set; }
    }
}
