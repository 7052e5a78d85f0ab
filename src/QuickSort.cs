/*
 * Sorts a list of Dispositivo objects in place by recursive quicksort: OrderMyList partitions the
 * inclusive range init..end and then recurses on each side of the pivot's final slot. Partition
 * takes the last element as pivot, asks OrderBy which elements go ahead of it and moves them with
 * Exchange. The orderType picks the key and direction and is passed unchanged through every call.
 */
using System.Collections.Generic;

namespace DMX_
{
    internal class QuickSort
    {
        /// <summary>
        ///     order the list by given parameters
        /// </summary>
        /// <param name="myListOfDevices"></param>
        /// <param name="init"></param>
        /// <param name="end"></param>
        /// <param name="orderType"></param>
        public void OrderMyList(List<Dispositivo> myListOfDevices, int init, int end, int orderType)
        {
            if (init < end)
            {
                
                    var partitionIndex = Partition(myListOfDevices, init, end, orderType);
                    if (partitionIndex > 1) OrderMyList(myListOfDevices, init, partitionIndex - 1, orderType);

                    // The right side is sorted only when it holds at least two elements.
                    if (partitionIndex + 1 < end) OrderMyList(myListOfDevices, partitionIndex + 1, end, orderType);
                
            }
        }

        /// <summary>
        ///     order by given condition
        /// </summary>
        /// <param name="myDevice"></param>
        /// <param name="controlDevice"></param>
        /// <param name="typeOfOrder"></param>
        /// <returns></returns>
        private bool OrderBy(Dispositivo myDevice, Dispositivo controlDevice, int typeOfOrder)
        {
            var orderBy = false;

            // Cases 0 and 1 return true when this device's trimmed text sorts after the pivot's,
            // so those orders run descending. Case 2 puts smaller DMX start addresses first, so it
            // runs ascending. Any other type returns false, so nothing moves ahead of the pivot.
            switch (typeOfOrder)
            {
                case 0:
                    orderBy = string.Compare(myDevice.DeviceModelDescription.Trim(),
                        controlDevice.DeviceModelDescription.Trim()) > 0;
                    break;
                case 1:
                    orderBy = string.Compare(myDevice.DeviceId.Trim(), controlDevice.DeviceId.Trim()) > 0;
                    break;
                case 2:
                    orderBy = myDevice.DmxStartAddress < controlDevice.DmxStartAddress;
                    break;
            }

            return orderBy;
        }

        /// <summary>
        ///     hoare algorithm
        /// </summary>
        /// <param name="myListOfDevices"></param>
        /// <param name="init"></param>
        /// <param name="end"></param>
        /// <param name="orderType"></param>
        /// <returns></returns>
        private int Partition(List<Dispositivo> myListOfDevices, int init, int end, int orderType)
        {
            // Elements for which OrderBy holds are gathered in init..i, and the pivot then goes
            // just after them. Example with orderType 2 and start addresses [5,2,9,3]: the pivot
            // is 3, only 2 qualifies and is swapped into slot 0, then the pivot is swapped into
            // slot 1, giving [2,3,9,5] and returning 1.
            var controlDevice = myListOfDevices[end];
            var i = init - 1;

            for (var j = init; j < end; j++)
                if (OrderBy(myListOfDevices[j], controlDevice, orderType))
                {
                    i++;
                    Exchange(myListOfDevices, i, j);
                }

            Exchange(myListOfDevices, i + 1, end);
            return i + 1;
        }

        /// <summary>
        ///     exchange i for j
        /// </summary>
        /// <param name="myListOfDevices"></param>
        /// <param name="i"></param>
        /// <param name="j"></param>
        private void Exchange(List<Dispositivo> myListOfDevices, int i, int j)
        {
            var t = myListOfDevices[i];
            myListOfDevices[i] = myListOfDevices[j];
            myListOfDevices[j] = t;
        }
    }
}
