/*
 * Holds one configuration entry as a name and string value pair.
 */
namespace TorteZo.PelbenoAuthDB
{
    public class ConfigData
    {
        public string configName { get; set; }
        public string configValue { get; set; }
    }
}
