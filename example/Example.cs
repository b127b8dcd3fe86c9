/*
 * Builds an interlock button list from a name prefix and count given on the command line, then
 * selects each later argument as a mode and prints the selection.
 */
#:project ../src/SOLNOTEC.SDK.csproj
using SOLNOTEC.BaseClass;
using SOLNOTEC.SDK;
using SOLNOTEC.SDK.Device;

CPLLCSDKDeviceButtonList.onConsole = Console.WriteLine;
var list = new CPLLCSDKDeviceListInterlock(new Owner(), new SOLNOTECListButtonsDevice(), args[0], int.Parse(args[1]));
foreach (var mode in args[2..])
{
    list.setMode(mode);
    Console.WriteLine(list.Current);
}

class Owner : ICPLLCOwner { public string Name { get { return "demo"; } } }
