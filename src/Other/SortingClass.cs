using System.Collections.Generic;
using System.Linq;

namespace DMX_.Other
{
    /// <summary>
    /// Sorts the device list it holds.
    /// </summary>
    class SortingClass      // This class contains the ordering methods of the list of discovered devices
    {
        private List<Dispositivo> myListOfDevices;
        public SortingClass(List<Dispositivo> myListOfDevices)
        {
            this.myListOfDevices = myListOfDevices;
        }
        /// <summary>
        /// Order list based on sender
        /// </summary>
        /// oderType 0 is order by description, oderType 1 is to order by id and oderType 2 is to order by dmx address
        public List<Dispositivo> OrderMyList(int oderType)
        {
            // Any other value leaves the order as it is. OrderBy is stable and the sorted list is
            // kept here, so sorts chain: sorting by address after description keeps description
            // order among equal addresses.
            switch (oderType)
            {
                case 0:
                    // A new list is assigned, so the list passed to the constructor keeps its own
                    // order.
                    myListOfDevices = myListOfDevices.OrderBy(o => o.DeviceModelDescription).ToList(); // order list By Description asc
                    break;
                case 1:
                    myListOfDevices = myListOfDevices.OrderBy(o => o.DeviceId).ToList(); // order list By DevID asc
                    break;
                case 2:
                    myListOfDevices = myListOfDevices.OrderBy(o => o.DmxStartAddress).ToList(); // order list By DmxAddress asc
                    break;

            }
            return myListOfDevices;
        }
    }
}
