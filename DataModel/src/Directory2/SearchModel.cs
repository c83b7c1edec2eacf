namespace DataModel.Directory2
{
    /// <summary>
    /// Directory search input.
    /// Модель запроса
    /// </summary>
    public class SearchModel
    {
        /// <summary>
        /// Minus one is the default department id when none is chosen.
        /// Search query
        /// </summary>
        public string Search { get; set; }
        /// <summary>
        /// Value that determines what the model leads to
        /// 0 - Lead to a model 'UserModelLite'
        /// 1 - Lead to a model 'UserModelExtend'
        /// 2 - Lead to a model 'UserModel'
        /// </summary>
        public int Key { get; set; }
        /// <summary>
        /// Department search
        /// </summary>
        public int DepartmentId { get; set; } = -1;
    }
}
