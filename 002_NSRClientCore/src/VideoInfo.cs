namespace NSRClientCore
{
}
