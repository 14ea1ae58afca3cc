namespace Config
{
}
