// Stand-in for the vendor sign-in SDK (U8SDK), client side: the result of a log-in.
public class U8LoginResult
{
    public bool isSuc;
    public string userID;
    public string token;
}
