/*
 * Holds one mail copied out of a server mail message: sender, receive timestamp, type, title,
 * content, read status and a list of attached item counts. Deserialize overwrites every field and
 * rebuilds the attachment list, and SetMailExtracted marks the mail read and empties the
 * attachments.
 */
using Acme.Configs.CardMagic;
using Acme.Protoes;
using Acme.Server.Common;
using System.Collections.Generic;

namespace Acme.Blocks
{
    //! 邮件的具体内容
    class MailEntity
    {
        int mSenderHeadId;
        long mRcvTimestamp;

        string mMailId = string.Empty;
        string mSenderId = string.Empty;
        string mSenderName = string.Empty;
        string mTitle = string.Empty;
        string mContent = string.Empty;

        /// <summary>
        /// Attachments as Tid and count pairs; emptied once the mail is extracted.
        /// </summary>
        List<TidCnt> mTCList = new List<TidCnt>();

        Mail_MailType mMailType = Mail_MailType.MailType_All;

        Mail_MailStatus mMailStatus = Mail_MailStatus.Status_UnRead;

        public MailEntity(Mail_MailData rawData)
        {
            Deserialize(rawData);
        }

        public string MailId
        {
            get { return mMailId; }
        }

        public string SenderId
        {
            get { return mSenderId; }
        }
        public string SenderName
        {
            get { return mSenderName; }
        }
        public int SenderHeadId
        {
            get { return mSenderHeadId; }
        }
        public long RcvTimestamp
        {
            get { return mRcvTimestamp; }
        }
        public string Title
        {
            get { return mTitle; }
        }
        public string Content
        {
            get { return mContent; }
        }
        public List<TidCnt> TCList
        {
            get { return mTCList; }
        }
        public Mail_MailType MailType
        {
            get { return mMailType; }
        }
        public Mail_MailStatus MailStatus
        {
            get { return mMailStatus; }
        }
        public void SetMailStatus(Mail_MailStatus status)
        {
            mMailStatus = status;
        }
        public void SetMailExtracted()
        {
            SetMailStatus(Mail_MailStatus.Status_Readed);
            // Status is set before the attachments are cleared; the list keeps its identity, so
            // anyone holding TCList sees it empty afterwards.
            TCList.Clear();
        }

        public void Deserialize(object rawData)
        {
            // Anything other than Mail_MailData becomes null here and the next line throws.
            var rawMail = rawData as Mail_MailData;
            mMailId = rawMail.MailId;
            mSenderId = rawMail.SenderId;
            mSenderName = rawMail.SenderName;
            mSenderHeadId = rawMail.SenderHeadId;
            mRcvTimestamp = rawMail.RcvTimestamp;
            mMailType = rawMail.MailType;
            mTitle = rawMail.Title;
            mMailStatus = rawMail.MailStatus;
            mContent = rawMail.Content;

            // Cleared first so deserializing again replaces rather than appends; each entry is
            // copied into a new TidCnt, so the list holds none of the message's objects.
            mTCList.Clear();
            foreach (var originTc in rawMail.TCList)
            {
                mTCList.Add(new TidCnt { Tid = originTc.Tid, Cnt = originTc.Cnt});
            }
        }
    }
}
