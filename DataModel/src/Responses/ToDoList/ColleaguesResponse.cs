/*
 * Two lists of colleague entries, one for colleagues and one for subordinates.
 */
using System.Collections.Generic;

namespace DataModel.Responses.ToDoList
{
    public class ColleaguesResponse
    {
        public List<ColleagueItemResponse> Colleagues { get; set; }
        public List<ColleagueItemResponse> Subordinates { get; set; }
    }
}
