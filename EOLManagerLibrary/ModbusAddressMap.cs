using System.Collections.Generic;

namespace EOLManagerLibrary
{
    /// <summary>
    /// Mapa Modbus de un logger: su identificación, los parámetros de esclavo y la dirección del
    /// registro de cada valor que publica.
    /// </summary>
    public class ModbusAddressMap
    {
        public string SerialNumber;
        public string SiteName;
        public string SiteNumber;
        public int SlaveNumber;
        public int RegisterCount;
        public string DeviceID;
        public string Protocol;
        public List<AddressAndName> AddressMap = new List<AddressAndName>();
    }

    /// <summary>Dirección de un registro Modbus y el nombre del valor que contiene.</summary>
    public class AddressAndName
    {
        public int Address;
        public string Name;

        public AddressAndName(int address, string name)
        {
            Address = address;
            Name = name;
        }
    }
}
