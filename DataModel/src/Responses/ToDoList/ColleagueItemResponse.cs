/*
 * A colleague's user model, with counts of their new reports and their subordinates.
 */
using DataModel.Directory2;

namespace DataModel.Responses.ToDoList
{
    public class ColleagueItemResponse
    {
        public BaseUserModel Colleague { get; set; }
        public int NewReportsCount { get; set; }
        public int SubordinatesQuantity { get; set; }
    }
}
