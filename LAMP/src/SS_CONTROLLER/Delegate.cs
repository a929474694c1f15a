/*
 * Declares delegate signatures for handing a DataTable, a string dictionary or an untyped object
 * to a subscriber, each tagged with a string name.
 */
using System.Collections.Generic;
using System.Data;

namespace LAMP.SS_CONTROLLER
{
    //외부 전송
    public delegate void SendDataToParentEventHandler(DataTable dt,string name);
    public delegate void SendDictionaryToParentEventHandler(Dictionary<string, string> dic, string name);
    public delegate void SendToParentFormConditionEventHandler(string name, object param);



    /// <summary>
    /// These share the (string, object) signature, so receivers must cast param themselves.
    /// </summary>
    public delegate void SendChangeAirSettingEventHandler(string name, object param);
    public delegate void SendChangeETCSettingEventHandler(string name,object param);

    public delegate void SendChangePM25SettingEventHandler(string name, object param);
    public delegate void SendChangeSubwaySettingEventHandler(string name, object param);
  

    
}
