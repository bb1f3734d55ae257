namespace BodySounds
{
    public partial class App
    {
    }
}
