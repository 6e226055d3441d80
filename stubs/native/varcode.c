/*
 * Stand-in for varcode.dll (Windows), function jiami that Obrabex.Library.Company.CompanyDLL
 * declares; UCApp encrypts the tax client's start argument with it. The original scheme is
 * unknown: this one XORs each byte of the text with a running key and writes the result as
 * upper-case hex, so the result is never the input. The returned buffer is malloc'd, which
 * Mono's marshaller frees after copying it into the managed string.
 */
#include <stdlib.h>
#include <string.h>

char *jiami(const char *sourceStr)
{
    static const char HEX[] = "0123456789ABCDEF";
    size_t i, n = sourceStr ? strlen(sourceStr) : 0;
    char *res = malloc(n * 2 + 1);
    unsigned char k = 0x5A;

    if (!res) return NULL;
    for (i = 0; i < n; i++) {
        unsigned char c = (unsigned char)sourceStr[i] ^ k;
        res[i * 2] = HEX[c >> 4];
        res[i * 2 + 1] = HEX[c & 15];
        k = (unsigned char)(k * 31 + 7);
    }
    res[n * 2] = 0;
    return res;
}
