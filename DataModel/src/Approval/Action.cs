/*
 * Data holder for one action listed on an approval item, giving its name, type, description and
 * default comment.
 */
namespace DataModel.Approval
{
    public class Action
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public ActionType Type { get; set; }
        public string Description { get; set; }
        public string DefaultComment { get; set; }
    }
}
