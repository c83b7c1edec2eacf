namespace DataModel.Requests.Bpm
{
    public class SignVacationRequest
    {
        /// <summary>
        /// Sign request flag; the server decides what forcing overrides.
        /// </summary>
        public bool IsForce { get; set; }
    }
}
