/*
 * A selectable checkbox option in a chat message, made of an identifier and a displayed title.
 */
namespace DataModel.Common
{
    public class CheckboxChatMessageItem
    {
        public string Id { get; set; }

        public string Title { get; set; }
    }
}
