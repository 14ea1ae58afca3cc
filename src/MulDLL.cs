namespace MulDLL
{
}
