/*
 * Maps numeric model ids read from devices to display text and tells whether a model is of
 * controller type. Both methods are plain switches over ids from 0x0001 to 0x0015. Any other id
 * falls through to a default, which is an empty description or false.
 */
namespace DMX_
{
    class TableOfModelIds       // This class is used to map the on-board device information because the ids are not 
                                // as per the software programming manual.
    {
        /// <summary>
        /// An unknown id gives string.Empty, never null, so that model shows as blank text.
        /// </summary>
        public string GetModelDescription(int modelId)
        {
            string myModelDescription = string.Empty;   // init empty

            // Ids 0x0001 to 0x000d all return one shared description, while each id from 0x000e to
            // 0x0015 has its own. The cases are hexadecimal, so decimal 20 matches 0x0014.
            switch (modelId)       // Model description  
            {
                case 0x0001:
                    myModelDescription = "Archiline Dark-Light";
                    break;
                case 0x0002:
                    myModelDescription = "Archiline Dark-Light";
                    break;
                case 0x0003:
                    myModelDescription = "Archiline Dark-Light";
                    break;
                case 0x0004:
                    myModelDescription = "Archiline Dark-Light";
                    break;
                case 0x0005:
                    myModelDescription = "Archiline Dark-Light";
                    break;
                case 0x0006:
                    myModelDescription = "Archiline Dark-Light";
                    break;
                case 0x0007:
                    myModelDescription = "Archiline Dark-Light";
                    break;
                case 0x0008:
                    myModelDescription = "Archiline Dark-Light";
                    break;
                case 0x0009:
                    myModelDescription = "Archiline Dark-Light";
                    break;
                case 0x000a:
                    myModelDescription = "Archiline Dark-Light";
                    break;
                case 0x000b:
                    myModelDescription = "Archiline Dark-Light";
                    break;
                case 0x000c:
                    myModelDescription = "Archiline Dark-Light";
                    break;
                case 0x000d:
                    myModelDescription = "Archiline Dark-Light";
                    break;
                case 0x000e:
                    myModelDescription = "Pixie controller";
                    break;
                case 0x000f:
                    myModelDescription = "Paseo pixel controller";
                    break;
                case 0x0010:
                    myModelDescription = "Paseo pixel RGB 1152 mm";
                    break;
                case 0x0011:
                    myModelDescription = "Paseo pixel RGB 576 mm";
                    break;
                case 0x0012:
                    myModelDescription = "Paseo pixel RGBW 1152 mm";
                    break;
                case 0x0013:
                    myModelDescription = "DesertSnow";
                    break;
                case 0x0014:
                    myModelDescription = "Archicove 6W";
                    break;
                case 0x0015:
                    myModelDescription = "Archicove 18W";
                    break;


            }

            return myModelDescription;
        }

        /// <summary>
        /// Only 0x000e and 0x000f return true. Every other id returns false, including 0x0001 to
        /// 0x000d, 0x0010 to 0x0015 and unknown ones.
        /// </summary>
        public bool IsController(int modelId)
        {
            bool hasController = false;   // init false

            // These two ids are also the two whose descriptions in GetModelDescription contain the
            // word controller, so adding a controller model means editing both switches.
            switch (modelId)       // Model description  
            {

                case 0x000e:
                    hasController = true;
                    break;
                case 0x000f:
                    hasController = true;
                    break;
            }

            return hasController;
        }


    }
}
