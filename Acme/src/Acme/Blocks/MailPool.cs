using Acme.Protoes;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Acme.Blocks
{
    /// <summary>
    /// The player's mails keyed by mail id.
    /// </summary>
    class MailPool : ISweep
    {
        Dictionary<string, MailEntity> mMailDict = new Dictionary<string, MailEntity>();

        public event Action<List<string>> RemoveMailsEvent;

        public MailPool()
        { }

        public void Sweep()
        {
            mMailDict.Clear();
        }

        /// <summary>
        /// Replaces any mail with the same MailId instead of throwing.
        /// </summary>
        public MailEntity AddMail(Mail_MailData rawData)
        {
            MailEntity mail = new MailEntity(rawData);
            mMailDict[mail.MailId] = mail;
            return mail;
        }

        public MailEntity GetMail(string mailId)
        {
            if (mMailDict.ContainsKey(mailId))
            {
                return mMailDict[mailId];
            }
            return null;
        }

        /// <summary>
        /// Unknown ids are skipped; the event carries the ids as given.
        /// </summary>
        public void RemoveMails(List<string> mailIdList)
        {
            foreach (var mailId in mailIdList)
            {
                mMailDict.Remove(mailId);
            }
            if (RemoveMailsEvent != null)
                RemoveMailsEvent(mailIdList);
        }

        /// <summary>
        /// An unread mail becomes read; a read or extracted one is left as it is.
        /// </summary>
        public void ReadMail(string mailId)
        {
            var mail = GetMail(mailId);
            if (mail != null && mail.MailStatus == Mail_MailStatus.Status_UnRead)
            {
                mail.SetMailStatus(Mail_MailStatus.Status_Readed);
            }
        }

        public int GetMailCnt()
        {
            return mMailDict.Count;
        }

        public List<MailEntity> GetMailList()
        {
            return mMailDict.Values.ToList();
        }
    }
}
