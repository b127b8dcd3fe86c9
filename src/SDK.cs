/*
 * Declares an abstract device list whose constructor gets its UI list from a subclass, and an
 * interlock list of named buttons where at most one is on.
 */
using SOLNOTEC.BaseClass;
using SOLNOTEC.SDK.Device;
using SOLNOTEC.SDK.Extension;

namespace SOLNOTEC.BaseClass
{
    public interface ICPLLCOwner { string Name { get; } }
}
namespace SOLNOTEC.SDK
{
    public class SOLNOTECListButtonsDevice { public int coverType; }
}
namespace SOLNOTEC.SDK.Device
{
    public abstract class CPLLCSDKDeviceButtonList
    {
        // static: set before the constructor logs
        public static Action<string> onConsole;
        ICPLLCOwner _owner;
        SOLNOTECListButtonsDevice _device;
        protected CPLLCSDKExtensionUIButtonList _list;
        protected CPLLCSDKDeviceButtonList(ICPLLCOwner owner, SOLNOTECListButtonsDevice device, string item, int number)
        {
            _owner = owner; _device = device;
            // This virtual call runs during base construction, so an override executes before the
            // subclass's own fields and constructor body are set.
            _list = newList(item, number);
        }
        protected abstract CPLLCSDKExtensionUIButtonList newList(string item, int number);
        protected ICPLLCOwner owner() => _owner;
        protected CPLLCSDKDeviceButtonList deviceList() => this;
        protected SOLNOTECListButtonsDevice device() => _device;
    }
}
namespace SOLNOTEC.SDK.Extension
{
    public class CPLLCSDKExtensionUIButtonList { }
    public class CPLLCSDKExtensionUIListInterlock : CPLLCSDKExtensionUIButtonList
    {
        Dictionary<string, bool> _buttons = new();
        public CPLLCSDKExtensionUIListInterlock(CPLLCSDKDeviceButtonList device, int coverType, int size, string item, int number)
        {
            // Item "btn" and number 3 give btn0, btn1 and btn2, all off; a number of zero or less
            // leaves the list empty.
            for (int i = 0; i < number; i++) _buttons[item + i] = false;
        }
        /// <summary>
        /// The default pair has a null key, so this returns null while no button is on.
        /// </summary>
        public string Current { get { return _buttons.FirstOrDefault(b => b.Value).Key; } }
        public void setMode(string mode)
        {
            // An unknown mode leaves the current selection unchanged.
            if (_buttons.ContainsKey(mode))
                foreach (var name in _buttons.Keys) _buttons[name] = name == mode;
        }
    }
}
