/*
 * Makes a button list whose UI list is an interlock list, then exposes that list's current
 * selection and mode change, logging each step to the console callback.
 */
using SOLNOTEC.BaseClass;
using SOLNOTEC.SDK;
using SOLNOTEC.SDK.Extension;

namespace SOLNOTEC.SDK.Device
{
    public class CPLLCSDKDeviceListInterlock : CPLLCSDKDeviceButtonList
    {
        public CPLLCSDKDeviceListInterlock( ICPLLCOwner owner, SOLNOTECListButtonsDevice device, string item, int number = 10)
                               :   base( owner, device, item, number) { }
        protected override CPLLCSDKExtensionUIButtonList newList(string item, int number)
        {
            onConsole?.Invoke($">{owner().Name}>{item}>new list element {number}");

            return new CPLLCSDKExtensionUIListInterlock( deviceList(), device().coverType, 100, item, number );
        }
        /// <summary>
        /// Returns an empty string, not null, when _list is not an interlock list or its Current is
        /// null.
        /// </summary>
        public string Current { get { return ( _list as CPLLCSDKExtensionUIListInterlock )?.Current ?? string.Empty; } }

        /// <summary>
        /// Only logs when _list is not an interlock list.
        /// </summary>
        public void setMode( string mode )
        {
            onConsole?.Invoke($">{owner().Name}>set mode {mode}");

            ( _list as CPLLCSDKExtensionUIListInterlock )?.setMode( mode );
        }
    }
}
