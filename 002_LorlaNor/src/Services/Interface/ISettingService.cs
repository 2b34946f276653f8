namespace LorlaNor.Services.Interface
{
    public interface ISettingService
    {
        string GetLanguageSetting();
    }
}
