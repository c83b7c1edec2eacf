namespace DataModel.Enums.Banners
{
    /// <summary>
    /// Тип баннера профиля.
    /// </summary>
    public enum ProfileBannerType
    {
    }
}
