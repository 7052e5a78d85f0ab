using System.Windows.Forms;

namespace DMX_
{
    public delegate void SelectedTabPageChangeEventHandler(object sender, TabPageChangeEventArgs e);
    /// <summary>
    /// Status codes in the order of the native USB-serial driver's enum; the values are implied by
    /// position, so new entries must only be added at the end.
    /// </summary>
    public enum FtStatus : int
	{
		FtOk = 0,
		FtInvalidHandle,
		FtDeviceNotFound,
		FtDeviceNotOpened,
		FtIoError,
		FtInsufficientResources,
		FtInvalidParameter,
		FtInvalidBaudRate,
		FtDeviceNotOpenedForErase,
		FtDeviceNotOpenedForWrite,
		FtFailedToWriteDevice,
		FtEepromReadFailed,
		FtEepromWriteFailed,
		FtEepromEraseFailed,
		FtEepromNotPresent,
		FtEepromNotProgrammed,
		FtInvalidArgs,
		FtOtherError
	}

}
