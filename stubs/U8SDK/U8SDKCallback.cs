// Stand-in for the vendor sign-in SDK (U8SDK), client side: the callback object the SDK reports
// log-in results to.
using Newtonsoft.Json;

public class U8SDKCallback
{
    private static U8SDKCallback instance = new U8SDKCallback();
    public static U8SDKCallback Instance
    {
        get { return instance; }
    }

    /// <summary>
    /// json is the sign-in server's data with "isSuc" added; it reaches the LoginSucCbEvent
    /// listeners as a U8LoginResult.
    /// </summary>
    public void OnLoginSuc(string json)
    {
        U8LoginResult result = JsonConvert.DeserializeObject<U8LoginResult>(json);
        U8SDKInterface.Instance.RaiseLoginSucCbEvent(result);
    }
}
