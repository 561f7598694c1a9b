/*
 * Client side of the mail protocol, keeping a local MailPool in step with server replies. Handlers
 * are registered in Init, so Init must run before mail replies arrive. Req methods send CS_Mail
 * messages, and the Resp handlers update the pool, raise events and refresh the mail red point.
 * The mail list arrives in segments and new mail is pushed by the server. Removal and attachment
 * extraction change the pool only after a successful reply, while marking a mail read updates the
 * pool before the request is sent.
 */
using System;
using System.Collections.Generic;
using Acme.Client.Net;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Configs.CardMagic.Mgr;
using Acme.Blocks;
using Acme.Protoes;

namespace Acme.Svc
{
	class MailSvc : SvcBase<MailSvc>
	{
		/// <summary>
		/// Owned here and exposed through MailPool. Sweep clears it, and so does segment 1 of a
		/// mail list reply.
		/// </summary>
		private MailPool mMailPool = new MailPool();

		public MailSvc() : base()
		{
		}

		public override void Init()
		{
			NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Mail_GetMailList>(
				 (int)CMD_Mail.CMD_SC_Mail_GetMailList, RespGetMailList));
			NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Mail_RcvNewMails>(
				 (int)CMD_Mail.CMD_SC_Mail_RcvNewMails, RespRcvNewMails));
			NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Mail_RemoveMails>(
				 (int)CMD_Mail.CMD_SC_Mail_RemoveMails, RespRemoveMails));
			NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Mail_SendMail>(
				 (int)CMD_Mail.CMD_SC_Mail_SendMail, RespSendMail));
			NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Mail_ExtractAttachment>(
				 (int)CMD_Mail.CMD_SC_Mail_ExtractAttachment, RespExtractAttachment));
		}

		public override void Sweep()
		{
			base.Sweep();
			mMailPool.Sweep();
		}

		public MailPool MailPool
		{
			get { return mMailPool; }
		}

		#region C2S

		/// <summary>
		/// 请求获取全部邮件
		/// </summary>
		public void ReqGetMailList()
		{
			var pb = new CS_Mail_GetMailList
			{
			};

			NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Mail.CMD_CS_Mail_GetMailList, pb);
		}

		/// <summary>
		/// Segment 1 clears the pool before adding, so a full reload does not duplicate entries,
		/// and later segments append. With two segments, segment 1 empties the pool and adds its
		/// mails, then segment 2 adds the rest. The red point is refreshed even after an error.
		/// </summary>
		void RespGetMailList(SocketSvc socketSvc, string cmdId, SC_Mail_GetMailList protoData)
		{
			if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
			{
				Singleton<SysEventSvc>.Instance.RaiseErrEvent(protoData.ErrCode);
			}
			else
			{
                if (protoData.CurSeg == 1)
                {
                    MailPool.Sweep();
                }

				foreach(var mailData in protoData.MailDataList)
				{
					mMailPool.AddMail(mailData);
				}
			}

            Singleton<RedPointSvc>.Instance.RefreshRedPoint_Mail();
        }

        public event Action<SC_Mail_RcvNewMails> RcvNewMailEvent;

        void RaiseRcvNewMailEvent(SC_Mail_RcvNewMails pbdata)
        {
            if (RcvNewMailEvent != null)
            {
                RcvNewMailEvent(pbdata);
            }
        }

		/// <summary>
		/// Pushed mail is added without an error check, and the pool is updated before the event so
		/// subscribers see the new mails.
		/// </summary>
		void RespRcvNewMails(SocketSvc socketSvc, string cmdId, SC_Mail_RcvNewMails protoData)
		{
            foreach (var mailData in protoData.MailDataList)
            {
                mMailPool.AddMail(mailData);
            }

            RaiseRcvNewMailEvent(protoData);
            Singleton<RedPointSvc>.Instance.RefreshRedPoint_Mail();
        }

		/// <summary>
		/// 请求删除邮件
		/// </summary>
		public void ReqRemoveMails(List<string> mailIdList)
		{
			var pb = new CS_Mail_RemoveMails
			{
			};
			pb.MailIdList.AddRange(mailIdList);
			NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Mail.CMD_CS_Mail_RemoveMails, pb);
		}

		/// <summary>
		/// The pool removes the ids the server returns in the reply, not the ids that were
		/// requested.
		/// </summary>
		void RespRemoveMails(SocketSvc session, string cmdId, SC_Mail_RemoveMails protoData)
		{
			if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
			{
				Singleton<SysEventSvc>.Instance.RaiseErrEvent(protoData.ErrCode);
			}
			else
			{
				mMailPool.RemoveMails(protoData.MailIdList);
			}
            Singleton<RedPointSvc>.Instance.RefreshRedPoint_Mail();
        }

        public event Action<SC_Mail_SendMail> SendMailEvent;

        void RaiseSendMailEvent(SC_Mail_SendMail pbdata)
        {
            if (SendMailEvent != null)
            {
                SendMailEvent(pbdata);
            }
        }
		/// <summary>
		/// 请求发送邮件
		/// </summary>
		public void ReqSendMail(string toPlayerId, string content)
		{
			// Title is always sent as the fixed text "none"; only the recipient and content vary.
			var pb = new CS_Mail_SendMail
			{
				ToPlayerId = toPlayerId,
				Title = "none",
				Content = content,
			};
			NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Mail.CMD_CS_Mail_SendMail, pb);
		}

		void RespSendMail(SocketSvc session, string cmdId, SC_Mail_SendMail protoData)
		{
            RaiseSendMailEvent(protoData);
		}

        public event Action<SC_Mail_ExtractAttachment> ExtractAttachmentEvent;

        void RaiseExtractAttachmentEvent(SC_Mail_ExtractAttachment pbdata)
        {
            if (ExtractAttachmentEvent != null)
            {
                ExtractAttachmentEvent(pbdata);
            }
        }

        /// <summary>
		/// 请求领取邮件附件
		/// </summary>
		public void ReqExtractAttachment(string mailId)
		{
			var pb = new CS_Mail_ExtractAttachment
			{
				MailId= mailId,
			};
			NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Mail.CMD_CS_Mail_ExtractAttachment, pb);
		}

		/// <summary>
		/// The mail is looked up by the reply's MailId and marked extracted only on success. The
		/// event fires either way, so subscribers must check ErrCode.
		/// </summary>
		void RespExtractAttachment(SocketSvc socketSvc, string cmdId, SC_Mail_ExtractAttachment protoData)
		{
			if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
			{
				Singleton<SysEventSvc>.Instance.RaiseErrEvent(protoData.ErrCode);
			}
			else
			{
				MailEntity mail = mMailPool.GetMail(protoData.MailId);
				mail.SetMailExtracted();
			}
            
            RaiseExtractAttachmentEvent(protoData);
		}

        /// <summary>
        /// 请求阅读邮件
        /// </summary>
        public void ReqReaded(string mailId)
        {
            // mark as readed
            mMailPool.ReadMail(mailId);
            
            // The pool is marked read before sending, and this class registers no reply handler
            // for this command, so local state does not wait for the server. The red point refresh
            // that follows reflects the change.
            var pb = new CS_Mail_Readed
            {
                MailId = mailId,
            };
            
            NetSvc.SocketSvcInstance.SendProtoData((int)CMD_Mail.CMD_CS_Mail_Readed, pb);
            Singleton<RedPointSvc>.Instance.RefreshRedPoint_Mail();
        }
		#endregion C2S
	}
}
