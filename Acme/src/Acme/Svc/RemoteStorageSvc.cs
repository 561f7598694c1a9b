/*
 * Mirrors a per-player key/value store held on the server. Incoming list, element and save replies
 * are all applied to one RemoteStorageEntity. ReqSaveElem sends the serialized element, and the
 * local copy is updated from the server's reply rather than at send time.
 */
namespace Acme.Svc
{
    using Acme.Client.Net;
    using Acme.Client.Net.SuperSocket;
    using Acme.Protoes;
    using Acme.Server.Common;
    using Acme.Server.Common.Err;
    using Newtonsoft.Json;

    class RemoteStorageSvc : SvcBase<RemoteStorageSvc>
    {
        Blocks.RemoteStorageEntity mRemoteStorage = new Blocks.RemoteStorageEntity();

        public RemoteStorageSvc()
        {
        }

        public override void Init()
        {
            // These three registrations must happen before any request, or replies for list,
            // single element and save have no handler.
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_RemoteStorage_GetList>(CMD_RemoteStorage.CMD_SC_RemoteStorage_GetList, RespGetList));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_RemoteStorage_GetElem>(CMD_RemoteStorage.CMD_SC_RemoteStorage_GetElem, RespGetElem));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_RemoteStorage_SaveElem>(CMD_RemoteStorage.CMD_SC_RemoteStorage_SaveElem, RespSaveElem));
        }

        public override void Sweep()
        {
            base.Sweep();
            // Clears the stored entity as well when the service is swept.
            this.mRemoteStorage.Sweep();
        }

        public Blocks.RemoteStorageEntity RemoteStorage
        {
            get { return mRemoteStorage; }
        }

        private void RespGetList(SocketSvc socketSvc, string cmdId, SC_RemoteStorage_GetList protoData)
        {
            // The full list reply is handed to the entity in one call.
            this.mRemoteStorage.Deserialize(protoData);
        }

        private void RespGetElem(SocketSvc socketSvc, string cmdId, SC_RemoteStorage_GetElem protoData)
        {
            // A single-element reply goes through the same per-element path as a save reply.
            this.mRemoteStorage.DeserializeElem(protoData.Elem);
        }

        public void ReqSaveElem(Blocks.RemoteElemEntity remoteElem)
        {
            var req = new CS_RemoteStorage_SaveElem();
            // Sent as key plus the element's own serialized value; the entity is not changed here.
            req.Elem = new KeyVal
            {
                Key = remoteElem.Key,
                Val = remoteElem.Serialize(),
            };
            NetSvc.SocketSvcInstance.SendProtoData(
                CMD_RemoteStorage.CMD_CS_RemoteStorage_SaveElem,
                req);            
        }

        private void RespSaveElem(SocketSvc socketSvc, string cmdId, SC_RemoteStorage_SaveElem protoData)
        {
            // The element echoed by the server is applied, so the local value changes only after
            // the server answers.
            this.mRemoteStorage.DeserializeElem(protoData.Elem);
        }
    }
}
