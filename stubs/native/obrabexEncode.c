/*
 * Stand-in for obrabexEncode.dll (Windows), functions DESEncryptFile / DESDecryptFile that
 * Obrabex.Library.Company.CompanyDLL and NSRClientCore.ScanTaxSoft declare. The original file
 * format is unknown, so this one is its own: the 4 bytes "OBXE", then the file's bytes
 * DES-CBC encrypted (OpenSSL's libcrypto) with PKCS#5 padding. A file encrypted by one
 * decrypts by the other to the same bytes. Return codes are those CompanyDLL's *Extern
 * wrappers list: 0 success, -1 source not opened, -2 destination not created, -3 read/write
 * failure, -4 wrong file length, -5 wrong file mark.
 */
#define OPENSSL_SUPPRESS_DEPRECATED
#include <stdio.h>
#include <string.h>
#include <openssl/des.h>

static const char MARK[4] = { 'O', 'B', 'X', 'E' };
static const unsigned char KEY[8] = { 'O', 'b', 'r', 'a', 'b', 'e', 'x', 'K' };
static const unsigned char IV[8] = { 'O', 'b', 'r', 'a', 'b', 'e', 'x', 'V' };

static int des_file(const char *src, const char *dst, int enc)
{
    DES_key_schedule ks;
    DES_cblock iv;
    unsigned char in[4096], out[4096 + 8], block[8];
    size_t n, held = 0;
    int rc = 0;
    FILE *fi, *fo;

    DES_set_key_unchecked((const_DES_cblock *)KEY, &ks);
    memcpy(iv, IV, 8);
    fi = fopen(src, "rb");
    if (!fi) return -1;
    if (!enc) {
        char mark[4];
        n = fread(mark, 1, 4, fi);
        if (n < 4) { fclose(fi); return -4; }
        if (memcmp(mark, MARK, 4) != 0) { fclose(fi); return -5; }
    }
    fo = fopen(dst, "wb");
    if (!fo) { fclose(fi); return -2; }
    if (enc && fwrite(MARK, 1, 4, fo) != 4) rc = -3;
    /* held: bytes not yet written; when decrypting, the last block is kept back for the padding */
    while (rc == 0 && (n = fread(in + held, 1, sizeof(in) - held, fi)) > 0) {
        size_t total = held + n, whole = total / 8 * 8;
        if (!enc && whole == total && whole > 0) whole -= 8;
        if (whole > 0) {
            DES_ncbc_encrypt(in, out, (long)whole, &ks, &iv, enc ? DES_ENCRYPT : DES_DECRYPT);
            if (fwrite(out, 1, whole, fo) != whole) rc = -3;
        }
        held = total - whole;
        memmove(in, in + whole, held);
    }
    if (rc == 0 && ferror(fi)) rc = -3;
    if (rc == 0 && enc) {
        unsigned char pad = (unsigned char)(8 - held);
        memset(in + held, pad, pad);
        DES_ncbc_encrypt(in, out, 8, &ks, &iv, DES_ENCRYPT);
        if (fwrite(out, 1, 8, fo) != 8) rc = -3;
    } else if (rc == 0) {
        unsigned char pad;
        if (held != 8) rc = -4;
        else {
            DES_ncbc_encrypt(in, block, 8, &ks, &iv, DES_DECRYPT);
            pad = block[7];
            if (pad < 1 || pad > 8) rc = -4;
            else if (fwrite(block, 1, 8 - pad, fo) != (size_t)(8 - pad)) rc = -3;
        }
    }
    fclose(fi);
    if (fclose(fo) != 0 && rc == 0) rc = -3;
    return rc;
}

int DESEncryptFile(const char *sourceFile, const char *destFile)
{
    return des_file(sourceFile, destFile, 1);
}

int DESDecryptFile(const char *sourceFile, const char *destFile)
{
    return des_file(sourceFile, destFile, 0);
}
