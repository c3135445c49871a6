// Namespaces that the main form imports; nothing in them is used.
namespace DLL_Geradora_NF_e
{
}

namespace DLL_Geradora_NF_e.Base
{
}

namespace DLL_Geradora_NF_e_NFC_e
{
}
