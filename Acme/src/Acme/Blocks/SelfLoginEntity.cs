/*
 * Holds the login id and password as plain public fields.
 */
using Acme.Server.Common;
using Acme.Svc;

namespace Acme.Blocks
{
    class SelfLoginEntity
    {
        public string LoginId = string.Empty;
        public string LoginPwd = string.Empty;
    }
}
