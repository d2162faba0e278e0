/*
 * Declares data layouts that the marshaller copies to and from unmanaged memory as fixed-size
 * inline buffers. It also declares enums whose explicit numeric values serve as codes. The structs
 * hold no logic. Each array field must be allocated at its declared length before marshalling.
 */
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using System.Resources;

internal struct BELLINFO
{
    /// <summary>
    /// The three 24-element byte arrays sit inline in declaration order, so the unmanaged struct is
    /// 72 bytes. An array shorter than SizeConst makes marshalling throw.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst=24)]
    public byte[] mValid;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst=24)]
    public byte[] mHour;
    [MarshalAs(UnmanagedType.ByValArray, SizeConst=24)]
    public byte[] mMinute;
}


internal struct GROUPMATCHINFO
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst=10)]
    public short[] GroupMatch;
}

internal struct GROUPPASSINFO
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst=3)]
    public byte[] GroupPassID;

}


internal struct PASSCTRLTIME
{
    /// <summary>
    /// Seven 4-byte PASSTIME entries are laid out inline, 28 bytes in all.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValArray, SizeConst=7)]
    public PASSTIME[] PassCtrlTime;
}
internal struct PASSTIME
{
    public byte StartHour;
    public byte StartMinute;
    public byte EndHour;
    public byte EndMinute;
}


internal struct TIME_SLOT
{
    public byte StartHour;
    public byte StartMinute;
    public byte EndHour;
    public byte EndMinute;
}


internal struct USERPASSINFO
{
    [MarshalAs(UnmanagedType.ByValArray, SizeConst=3)]
    public byte[] UserPassID;
}

public enum enumBaudrate
{
    /// <summary>
    /// Codes start at 3, so (int)BPS_9600 is 3, not 0.
    /// </summary>
    BPS_9600 = 3,
    BPS_19200 = 4,
    BPS_38400 = 5,
    BPS_57600 = 6,
    BPS_115200 = 7
}

public enum enumDoorStatus
{
    DOOR_CONROLRESET = 0,
    DOOR_OPEND = 1,
    DOOR_CLOSED = 2,
    DOOR_COMMNAD = 3
}
public enum enumMachinePrivilege
{
    MP_NONE = 0,
    MP_MANAGER_KIND1 = 1,
    MP_MANAGER_KIND2 = 2,
    MP_MANAGER_KIND3 = 3,
    MP_MANAGER_KIND1_5 = 4
}

public enum enumProtocolType
{
    PROTOCOL_TCPIP = 0,
    PROTOCOL_UDP = 1,
    PROTOCOL_GPRS = 2
}
