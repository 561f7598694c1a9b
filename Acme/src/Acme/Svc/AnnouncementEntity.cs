/*
 * Plain data holder for one announcement, filled by JSON deserialization in AnnouncementSvc.
 */
namespace Acme.Svc
{
	public class AnnouncementEntity
	{
		public int Id {get; set; }
		public string AppId { get; set; }
		public string SerId { get; set; }
		public string Content { get; set; }
        public string Content_EN { get; set; }
		public long ModiTimestamp { get; set; }
	}
}
