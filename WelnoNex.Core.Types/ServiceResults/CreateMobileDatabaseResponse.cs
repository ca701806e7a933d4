namespace WelnoNex.Core.Types.ServiceResults {
  /// <summary>
  /// Status flags come with DatabaseFile; per its summary, the array holds the whole database,
  /// compressed and encrypted.
  /// </summary>
  public class CreateMobileDatabaseResponse {
    /// <summary>Indicates if the device id passed in the requst is invalid (null, empty or too short)</summary>
    public bool IsDeviceIdInvalid { get; set; }
    /// <summary> Indicates if mobile server blocked the device or not   </summary>
    public bool IsBlocked { get; set; }
    /// <summary> Indicates by server if the device data should be wiped out on device 
    /// in case user try to re-connect explicitly (for eg: when user forgot to selects wipe and 
    /// tries to connect again manually desktop will ask to wipe the device with new data)  </summary>
    public bool WipeRequired { get; set; }
    /// <summary>Compressed and encrypted SQLCE database file</summary>
    public byte[] DatabaseFile { get; set; }
  }
}
