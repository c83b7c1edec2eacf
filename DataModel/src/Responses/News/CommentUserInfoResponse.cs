/*
 * Plain data holder pairing a user's full name with their login.
 */
namespace DataModel.Responses.News
{
    public class CommentUserInfoResponse
    {
        public string FullName { get; set; }
        public string Login { get; set; }
    }
}
