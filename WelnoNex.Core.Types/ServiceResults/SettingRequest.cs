/*
 * Names one settings group and what to fetch from it: either listed setting names, or the whole
 * group when RetrieveAllSettings is true. Each constructor sets one choice, leaving the other null
 * or false.
 */
using System.Collections.Generic;

namespace WelnoNex.Core.Types.ServiceResults {
  public class SettingRequest {
    public SettingRequest(string groupName, List<string> settingNames) {
      GroupName = groupName;
      SettingNames = settingNames;
    }

    public SettingRequest(string groupName, bool retrieveAllSettings) {
      GroupName = groupName;
      RetrieveAllSettings = retrieveAllSettings;
    }

    public SettingRequest() { }

    public string GroupName { get; set; }
    public List<string> SettingNames { get; set; }
    public bool RetrieveAllSettings { get; set; }
  }
}
