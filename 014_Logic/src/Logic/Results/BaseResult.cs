namespace Logic.Results
{
    /// <summary>
    /// Wynik operacji: powodzenie albo komunikat błędu.
    /// </summary>
    public class BaseResult
    {
        public bool IsSuccess { get; set; }

        public string ErrorMessage { get; set; }
    }
}
