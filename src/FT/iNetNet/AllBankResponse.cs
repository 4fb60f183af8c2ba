/*
 * Empty class in the iNetNet namespace that declares no members.
 */
namespace FT.iNetNet
{
    public class AllBankResponse
    {
    }
}
