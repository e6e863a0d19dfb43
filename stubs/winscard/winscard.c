/*
 * Stand-in for the smart-card service (winscard.dll), with simulated readers, cards and pinpad.
 *
 * It is not a PC/SC service: it lets VelveRio run where no smart-card service, reader or card is
 * to be had. Only the functions that PCSC.cs calls are here, in the binary shapes that PCSC.cs
 * declares (32-bit handles and DWORDs, 32-bit return codes). Built with gcc into libwinscard.so,
 * which Mono loads for "winscard.dll".
 *
 * The readers come from the text file named by the environment variable WINSCARD_READERS, read
 * afresh on each call, one reader a line: name|ATR|keys. ATR is the card's answer to reset in hex,
 * empty for an empty reader; keys are the digits typed on the reader's pinpad, empty when the
 * reader has no pinpad. Each card keeps 256 bytes of memory and a PIN ("1234", 3 tries) while it
 * stays in its reader.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef uint32_t DWORD;
typedef int32_t LONG;

#define SCARD_S_SUCCESS 0
#define SCARD_E_INVALID_VALUE ((LONG)0x80100011)
#define SCARD_E_INSUFFICIENT_BUFFER ((LONG)0x80100008)
#define SCARD_E_UNKNOWN_READER ((LONG)0x80100009)
#define SCARD_E_SHARING_VIOLATION ((LONG)0x8010000B)
#define SCARD_E_NO_SMARTCARD ((LONG)0x8010000C)
#define SCARD_E_PROTO_MISMATCH ((LONG)0x8010000F)
#define SCARD_E_NO_READERS_AVAILABLE ((LONG)0x8010002E)
#define SCARD_W_REMOVED_CARD ((LONG)0x80100069)

#define SHARE_EXCLUSIVE 1
#define SHARE_DIRECT 3
#define RESET_CARD 1
#define UNPOWER_CARD 2

#define SCARD_PRESENT 2          /* SCardStatus's states */
#define SCARD_SPECIFIC 6

#define STATE_CHANGED 0x0002
#define STATE_EMPTY 0x0010
#define STATE_PRESENT 0x0020
#define STATE_EXCLUSIVE 0x0080
#define STATE_INUSE 0x0100

#define CTL_CODE(code) ((DWORD)((0x31 << 16) | ((code) << 2)))
#define FEATURE_CODE(tag) CTL_CODE(3400 + (tag))

enum { VERIFY_START = 1, VERIFY_FINISH, MODIFY_START, MODIFY_FINISH, GET_KEY_PRESSED, VERIFY_DIRECT,
       MODIFY_DIRECT, MCT_READER_DIRECT, MCT_UNIVERSAL, IFD_PIN_PROPERTIES, ABORT, SET_SPE_MESSAGE,
       VERIFY_DIRECT_APP_ID, MODIFY_DIRECT_APP_ID, WRITE_DISPLAY, GET_KEY, IFD_DISPLAY_PROPERTIES,
       GET_TLV_PROPERTIES, EXECUTE_PACE = 0x20, UNNAMED_FEATURE = 0x21 };

/* The application ID and bApplicationId that the APP_ID forms put before the structure. */
#define APP_ID_LENGTH (29 + 3)

#define MAX_READERS 32
#define MAX_CONNECTIONS 64
#define MAX_CONTEXTS 16

typedef struct {
    char name[128];
    int listed;
    unsigned char atr[36];
    int atrlen;
    char keys[32];
    int generation;
    unsigned char memory[256];
    char pin[8];
    int pinlen;
    int tries;
    int verified;
    int pending;                /* the START waiting for its FINISH: VERIFY_START, MODIFY_START or 0 */
    unsigned char structure[300];
    int structurelen;
    int keyindex;
} Reader;

typedef struct {
    int used;
    int reader;
    DWORD share;
    DWORD protocol;
    int generation;
    DWORD context;
} Connection;

typedef struct {
    DWORD dwProtocol;
    DWORD cbPciLength;
} SCARD_IO_REQUEST;

typedef struct {
    const char *szReader;
    void *pvUserData;
    DWORD dwCurrentState;
    DWORD dwEventState;
    DWORD cbAtr;
    unsigned char rgbAtr[144];
} SCARD_READERSTATE;

static Reader readers[MAX_READERS];
static int numberOfReaders;
static int listed[MAX_READERS];      /* the readers of the file, in its order */
static int numberListed;
static Connection connections[MAX_CONNECTIONS];
static DWORD contexts[MAX_CONTEXTS];
static DWORD nextContext = 0x1000;

/* Forgets what a reset or an unpower forgets: the verified PIN and a pending START. */
static void ResetSession(Reader *r)
{
    r->verified = 0;
    r->pending = 0;
}

/* A card put in: new memory, PIN and tries, and connections to the card before it are stale. */
static void NewCard(Reader *r)
{
    r->generation++;
    memset(r->memory, 0, sizeof r->memory);
    memcpy(r->pin, "1234", 4);
    r->pinlen = 4;
    r->tries = 3;
    r->keyindex = 0;
    ResetSession(r);
}

static int ParseHex(const char *text, unsigned char *bytes, int max)
{
    int n = 0;
    char *end;
    while (n < max) {
        long value = strtol(text, &end, 16);
        if (end == text)
            break;
        bytes[n++] = (unsigned char)value;
        text = end;
    }
    return n;
}

/*
 * Reads the readers file afresh; readers keep their card state while their card stays. The
 * connections to a reader that is gone are dropped, as the service drops them.
 */
static void LoadReaders(void)
{
    const char *path = getenv("WINSCARD_READERS");
    FILE *file = path ? fopen(path, "r") : NULL;
    char line[512];
    int i;

    for (i = 0; i < numberOfReaders; i++)
        readers[i].listed = 0;
    numberListed = 0;
    while (file != NULL && fgets(line, sizeof line, file) != NULL) {
        char *atrText, *keys, *end;
        unsigned char atr[36];
        int atrlen;
        Reader *r = NULL;

        line[strcspn(line, "\r\n")] = 0;
        atrText = strchr(line, '|');
        if (line[0] == 0 || atrText == NULL)
            continue;
        *atrText++ = 0;
        keys = strchr(atrText, '|');
        if (keys != NULL)
            *keys++ = 0;
        else
            keys = "";
        for (end = keys + strlen(keys); end > keys && end[-1] == ' '; end--)
            *(end - 1) = 0;
        atrlen = ParseHex(atrText, atr, sizeof atr);

        for (i = 0; i < numberOfReaders; i++)
            if (strcmp(readers[i].name, line) == 0)
                r = &readers[i];
        if (r == NULL) {
            if (numberOfReaders == MAX_READERS)
                continue;
            r = &readers[numberOfReaders++];
            memset(r, 0, sizeof *r);
            snprintf(r->name, sizeof r->name, "%s", line);
        }
        if (!r->listed)
            listed[numberListed++] = (int)(r - readers);
        r->listed = 1;
        snprintf(r->keys, sizeof r->keys, "%s", keys);
        if (atrlen > 0 && (atrlen != r->atrlen || memcmp(atr, r->atr, atrlen) != 0))
            NewCard(r);
        memcpy(r->atr, atr, atrlen);
        r->atrlen = atrlen;
    }
    if (file != NULL)
        fclose(file);
    for (i = 0; i < MAX_CONNECTIONS; i++)
        if (connections[i].used && !readers[connections[i].reader].listed)
            connections[i].used = 0;
}

static int KnownContext(DWORD hContext)
{
    int i;
    for (i = 0; i < MAX_CONTEXTS; i++)
        if (hContext != 0 && contexts[i] == hContext)
            return 1;
    return 0;
}

static Connection *FindConnection(DWORD hCard)
{
    if (hCard == 0 || hCard > MAX_CONNECTIONS || !connections[hCard - 1].used)
        return NULL;
    return &connections[hCard - 1];
}

/* The protocols the card offers: those its TD bytes name, T=0 where they name none. */
static DWORD OfferedProtocols(const Reader *r)
{
    DWORD offered = 0;
    int index = 2;
    unsigned char y = r->atrlen > 1 ? r->atr[1] >> 4 : 0;

    while (y & 8) {
        unsigned char td;
        index += (y & 1) + ((y >> 1) & 1) + ((y >> 2) & 1);
        if (index >= r->atrlen)
            break;
        td = r->atr[index++];
        if ((td & 0x0F) < 2)
            offered |= 1u << (td & 0x0F);
        y = td >> 4;
    }
    return offered ? offered : 1;
}

/* Checks the share mode and the protocols of a connection to reader, skipping the connection self. */
static LONG Negotiate(int reader, DWORD share, DWORD protocols, const Connection *self, DWORD *active)
{
    Reader *r = &readers[reader];
    DWORD common;
    int i;

    if (!r->listed)
        return SCARD_E_UNKNOWN_READER;
    if (share < SHARE_EXCLUSIVE || share > SHARE_DIRECT)
        return SCARD_E_INVALID_VALUE;
    for (i = 0; i < MAX_CONNECTIONS; i++) {
        const Connection *c = &connections[i];
        if (c->used && c != self && c->reader == reader && (share == SHARE_EXCLUSIVE || c->share == SHARE_EXCLUSIVE))
            return SCARD_E_SHARING_VIOLATION;
    }
    if (share == SHARE_DIRECT) {
        *active = 0;
        return SCARD_S_SUCCESS;
    }
    if (r->atrlen == 0)
        return SCARD_E_NO_SMARTCARD;
    if ((protocols & 3) == 0)
        return SCARD_E_INVALID_VALUE;
    common = protocols & OfferedProtocols(r);
    if (common == 0)
        return SCARD_E_PROTO_MISMATCH;
    *active = (common & 1) ? 1 : 2;
    return SCARD_S_SUCCESS;
}

/* The reader of a connection whose card is still the one it connected to (any card for Direct). */
static LONG CardOf(const Connection *c, Reader **card)
{
    Reader *r = &readers[c->reader];
    if (!r->listed || r->atrlen == 0)
        return c->share == SHARE_DIRECT ? SCARD_E_NO_SMARTCARD : SCARD_W_REMOVED_CARD;
    if (c->share != SHARE_DIRECT && c->generation != r->generation)
        return SCARD_W_REMOVED_CARD;
    *card = r;
    return SCARD_S_SUCCESS;
}

static int Status(unsigned char *out, unsigned char sw1, unsigned char sw2, int n)
{
    out[n] = sw1;
    out[n + 1] = sw2;
    return n + 2;
}

/* A PIN try: data less its trailing FF bytes against the PIN. */
static int CheckPIN(Reader *r, const unsigned char *data, int length, unsigned char *out)
{
    while (length > 0 && data[length - 1] == 0xFF)
        length--;
    if (length == r->pinlen && memcmp(data, r->pin, length) == 0) {
        r->tries = 3;
        r->verified = 1;
        return 1;
    }
    r->tries--;
    r->verified = 0;
    Status(out, 0x63, (unsigned char)(0xC0 | r->tries), 0);
    return 0;
}

/* The simulated card: answers one command APDU, returns the length of the reply. */
static int CardCommand(Reader *r, const unsigned char *in, int length, unsigned char *out)
{
    int lc = length > 5 ? in[4] : 0;
    int le = length == 5 ? (in[4] ? in[4] : 256) : 0;
    int offset = length >= 4 ? (in[2] << 8) | in[3] : 0;
    int i;

    if (length < 4 || (length > 5 && length < 5 + lc))
        return Status(out, 0x67, 0x00, 0);
    switch (in[1]) {
    case 0xA4:
        return Status(out, 0x90, 0x00, 0);
    case 0x84:
        for (i = 0; i < le; i++)
            out[i] = (unsigned char)rand();
        return Status(out, 0x90, 0x00, le);
    case 0xB0:
        if (offset >= 256)
            return Status(out, 0x6B, 0x00, 0);
        if (le > 256 - offset)
            le = 256 - offset;
        memcpy(out, r->memory + offset, le);
        return Status(out, 0x90, 0x00, le);
    case 0xD6:
        if (!r->verified)
            return Status(out, 0x69, 0x85, 0);
        if (offset >= 256)
            return Status(out, 0x6B, 0x00, 0);
        memcpy(r->memory + offset, in + 5, lc < 256 - offset ? lc : 256 - offset);
        return Status(out, 0x90, 0x00, 0);
    case 0x20:
        if (r->tries == 0)
            return Status(out, 0x69, 0x83, 0);
        return CheckPIN(r, in + 5, lc, out) ? Status(out, 0x90, 0x00, 0) : 2;
    case 0x24:
        if (r->tries == 0)
            return Status(out, 0x69, 0x83, 0);
        if (lc < 16)
            return Status(out, 0x67, 0x00, 0);
        if (!CheckPIN(r, in + 5, 8, out))
            return 2;
        for (r->pinlen = 8; r->pinlen > 0 && in[12 + r->pinlen] == 0xFF; r->pinlen--)
            ;
        memcpy(r->pin, in + 13, r->pinlen);
        return Status(out, 0x90, 0x00, 0);
    default:
        return Status(out, 0x6D, 0x00, 0);
    }
}

/* The digits typed on the pinpad, one a call, then Enter once, then no key. */
static unsigned char NextKey(Reader *r)
{
    int typed = (int)strlen(r->keys);
    if (r->keyindex < typed)
        return (unsigned char)r->keys[r->keyindex++];
    if (r->keyindex++ == typed)
        return 0x0D;
    r->keyindex = typed + 1;
    return 0x00;
}

/*
 * Runs a verify (modify false) or modify PIN structure: the typed digits go into abData's data
 * field, abData goes to the card, and the card's status bytes come back in out.
 */
static int RunPINStructure(Reader *r, const unsigned char *structure, int length, int modify, unsigned char *out)
{
    int header = modify ? 24 : 19;
    unsigned char apdu[300], reply[300];
    int typed = (int)strlen(r->keys), n, dataLength;
    int positions[2], count = 0, i;

    if (length < header + 5)
        return Status(out, 0x6B, 0x80, 0);
    dataLength = structure[header - 4] | (structure[header - 3] << 8) | (structure[header - 2] << 16) | (structure[header - 1] << 24);
    if (dataLength != length - header || dataLength > (int)sizeof apdu)
        return Status(out, 0x6B, 0x80, 0);
    memcpy(apdu, structure + header, dataLength);
    if (modify) {
        positions[count++] = structure[5];
        positions[count++] = structure[6];
    } else {
        positions[count++] = (structure[2] >> 3) & 0x0F;
    }
    for (i = 0; i < count; i++) {
        if (5 + positions[i] + typed > dataLength)
            return Status(out, 0x6B, 0x80, 0);
        memcpy(apdu + 5 + positions[i], r->keys, typed);
    }
    r->keyindex = typed + 1;
    n = CardCommand(r, apdu, dataLength, reply);
    return Status(out, reply[n - 2], reply[n - 1], 0);
}

/* A message for the pinpad's display: its length byte must match the characters that follow. */
static LONG Show(const Reader *r, const unsigned char *in, int length, int lengthByte)
{
    if (length <= lengthByte || in[lengthByte] != length - lengthByte - 1)
        return SCARD_E_INVALID_VALUE;
    fprintf(stderr, "[%s display] %.*s\n", r->name, in[lengthByte], (const char *)in + lengthByte + 1);
    return SCARD_S_SUCCESS;
}

/* A pinpad feature; returns the reply's length, or a negative PC/SC error. */
static LONG Feature(Connection *c, int tag, const unsigned char *in, int length, unsigned char *out, int *returned)
{
    static const unsigned char tlv[] = { 0x01, 2, 0x10, 0x02, 0x02, 1, 0x07, 0x03, 1, 0x00, 0x04, 2, 0x10, 0x00,
        0x05, 2, 0x02, 0x00, 0x06, 1, 4, 0x07, 1, 8, 0x08, 8, 'P', 'i', 'n', 'p', 'a', 'd', '1', '0',
        0x0b, 2, 0x2D, 0x0B, 0x0c, 2, 0x01, 0x34 };
    Reader *r = NULL;
    LONG status;
    int n = 0;

    switch (tag) {
    case GET_KEY_PRESSED:
    case GET_KEY:
        out[0] = NextKey(&readers[c->reader]);
        *returned = 1;
        return SCARD_S_SUCCESS;
    case IFD_PIN_PROPERTIES:
        memcpy(out, "\x10\x02\x07\x00", 4);
        *returned = 4;
        return SCARD_S_SUCCESS;
    case IFD_DISPLAY_PROPERTIES:
        memcpy(out, "\x10\x02", 2);
        *returned = 2;
        return SCARD_S_SUCCESS;
    case GET_TLV_PROPERTIES:
        memcpy(out, tlv, sizeof tlv);
        *returned = sizeof tlv;
        return SCARD_S_SUCCESS;
    case ABORT:
        readers[c->reader].pending = 0;
        *returned = Status(out, 0x90, 0x00, 0);
        return SCARD_S_SUCCESS;
    case SET_SPE_MESSAGE:
        return Show(&readers[c->reader], in, length, APP_ID_LENGTH + 3);
    case WRITE_DISPLAY:
        return Show(&readers[c->reader], in, length, 6);
    case EXECUTE_PACE:
    case UNNAMED_FEATURE:
        memcpy(out, in, length);
        *returned = length;
        return SCARD_S_SUCCESS;
    }

    if ((status = CardOf(c, &r)) != SCARD_S_SUCCESS)
        return status;
    switch (tag) {
    case VERIFY_START:
    case MODIFY_START:
        if (length > (int)sizeof r->structure)
            return SCARD_E_INVALID_VALUE;
        r->pending = tag;
        memcpy(r->structure, in, length);
        r->structurelen = length;
        r->keyindex = 0;
        break;
    case VERIFY_FINISH:
    case MODIFY_FINISH:
        if (r->pending != tag - 1) {
            n = Status(out, 0x6B, 0x80, 0);
            break;
        }
        r->pending = 0;
        n = RunPINStructure(r, r->structure, r->structurelen, tag == MODIFY_FINISH, out);
        break;
    case VERIFY_DIRECT:
    case MODIFY_DIRECT:
        n = RunPINStructure(r, in, length, tag == MODIFY_DIRECT, out);
        break;
    case VERIFY_DIRECT_APP_ID:
    case MODIFY_DIRECT_APP_ID:
        if (length < APP_ID_LENGTH)
            return SCARD_E_INVALID_VALUE;
        n = RunPINStructure(r, in + APP_ID_LENGTH, length - APP_ID_LENGTH, tag == MODIFY_DIRECT_APP_ID, out);
        break;
    case MCT_READER_DIRECT:
        n = CardCommand(r, in, length, out);
        break;
    case MCT_UNIVERSAL:
        if (length < 4 || length != 4 + (in[2] | (in[3] << 8)))
            return SCARD_E_INVALID_VALUE;
        n = CardCommand(r, in + 4, length - 4, out + 4);
        out[0] = in[1];
        out[1] = in[0];
        out[2] = (unsigned char)(n - 2);            /* the length, little-endian as in the request */
        out[3] = (unsigned char)((n - 2) >> 8);
        n += 4;
        break;
    default:
        return SCARD_E_INVALID_VALUE;
    }
    *returned = n;
    return SCARD_S_SUCCESS;
}

LONG SCardEstablishContext(DWORD dwScope, const void *pvReserved1, const void *pvReserved2, DWORD *phContext)
{
    int i;
    (void)pvReserved1;
    (void)pvReserved2;
    if (dwScope > 2 || phContext == NULL)
        return SCARD_E_INVALID_VALUE;
    for (i = 0; i < MAX_CONTEXTS; i++) {
        if (contexts[i] == 0) {
            contexts[i] = *phContext = nextContext++;
            return SCARD_S_SUCCESS;
        }
    }
    return SCARD_E_INVALID_VALUE;
}

/* Frees the context with the connections made under it. */
LONG SCardReleaseContext(DWORD hContext)
{
    int i, j;
    for (i = 0; i < MAX_CONTEXTS; i++) {
        if (hContext != 0 && contexts[i] == hContext) {
            contexts[i] = 0;
            for (j = 0; j < MAX_CONNECTIONS; j++)
                if (connections[j].context == hContext)
                    connections[j].used = 0;
            return SCARD_S_SUCCESS;
        }
    }
    return SCARD_E_INVALID_VALUE;
}

LONG SCardListReaders(DWORD hContext, const char *mszGroups, char *mszReaders, DWORD *pcchReaders)
{
    DWORD needed = 1, at = 0;
    int i;
    (void)mszGroups;
    if (!KnownContext(hContext) || pcchReaders == NULL)
        return SCARD_E_INVALID_VALUE;
    LoadReaders();
    for (i = 0; i < numberListed; i++)
        needed += (DWORD)strlen(readers[listed[i]].name) + 1;
    if (needed == 1)
        return SCARD_E_NO_READERS_AVAILABLE;
    if (mszReaders != NULL) {
        if (*pcchReaders < needed)
            return SCARD_E_INVALID_VALUE;
        for (i = 0; i < numberListed; i++) {
            strcpy(mszReaders + at, readers[listed[i]].name);
            at += (DWORD)strlen(readers[listed[i]].name) + 1;
        }
        mszReaders[at] = 0;
    }
    *pcchReaders = needed;
    return SCARD_S_SUCCESS;
}

LONG SCardGetStatusChange(DWORD hContext, DWORD dwTimeout, SCARD_READERSTATE *rgReaderStates, DWORD cReaders)
{
    DWORD n;
    (void)dwTimeout;
    if (!KnownContext(hContext))
        return SCARD_E_INVALID_VALUE;
    LoadReaders();
    for (n = 0; n < cReaders; n++) {
        SCARD_READERSTATE *s = &rgReaderStates[n];
        Reader *r = NULL;
        DWORD state;
        int i;

        for (i = 0; i < numberOfReaders; i++)
            if (readers[i].listed && s->szReader != NULL && strcmp(readers[i].name, s->szReader) == 0)
                r = &readers[i];
        if (r == NULL)
            return SCARD_E_UNKNOWN_READER;
        state = r->atrlen > 0 ? STATE_PRESENT : STATE_EMPTY;
        for (i = 0; i < MAX_CONNECTIONS; i++)
            if (connections[i].used && &readers[connections[i].reader] == r)
                state |= connections[i].share == SHARE_EXCLUSIVE ? STATE_EXCLUSIVE : STATE_INUSE;
        if (state != (s->dwCurrentState & ~(DWORD)STATE_CHANGED))
            state |= STATE_CHANGED;
        s->dwEventState = state;
        s->cbAtr = (DWORD)r->atrlen;
        memcpy(s->rgbAtr, r->atr, r->atrlen);
    }
    return SCARD_S_SUCCESS;
}

LONG SCardConnect(DWORD hContext, const char *szReader, DWORD dwShareMode, DWORD dwPreferredProtocols,
                  DWORD *phCard, DWORD *pdwActiveProtocol)
{
    int reader = -1, i;
    DWORD active = 0;
    LONG status;

    if (!KnownContext(hContext) || szReader == NULL)
        return SCARD_E_INVALID_VALUE;
    LoadReaders();
    for (i = 0; i < numberOfReaders; i++)
        if (readers[i].listed && strcmp(szReader, readers[i].name) == 0)
            reader = i;
    if (reader < 0)
        return SCARD_E_UNKNOWN_READER;
    status = Negotiate(reader, dwShareMode, dwPreferredProtocols, NULL, &active);
    if (status != SCARD_S_SUCCESS)
        return status;
    for (i = 0; i < MAX_CONNECTIONS; i++) {
        if (!connections[i].used) {
            Connection c = { 1, reader, dwShareMode, active, readers[reader].generation, hContext };
            connections[i] = c;
            *phCard = (DWORD)i + 1;
            *pdwActiveProtocol = active;
            return SCARD_S_SUCCESS;
        }
    }
    return SCARD_E_SHARING_VIOLATION;
}

LONG SCardReconnect(DWORD hCard, DWORD dwShareMode, DWORD dwPreferredProtocols, DWORD dwInitialization,
                    DWORD *pdwActiveProtocol)
{
    Connection *c = FindConnection(hCard);
    DWORD active = 0;
    LONG status;

    if (c == NULL)
        return SCARD_E_INVALID_VALUE;
    LoadReaders();
    status = Negotiate(c->reader, dwShareMode, dwPreferredProtocols, c, &active);
    if (status != SCARD_S_SUCCESS)
        return status;
    if (dwInitialization == RESET_CARD || dwInitialization == UNPOWER_CARD)
        ResetSession(&readers[c->reader]);
    c->share = dwShareMode;
    c->protocol = active;
    c->generation = readers[c->reader].generation;
    *pdwActiveProtocol = active;
    return SCARD_S_SUCCESS;
}

LONG SCardDisconnect(DWORD hCard, DWORD dwDisposition)
{
    Connection *c = FindConnection(hCard);
    if (c == NULL)
        return SCARD_E_INVALID_VALUE;
    if (dwDisposition == RESET_CARD || dwDisposition == UNPOWER_CARD)
        ResetSession(&readers[c->reader]);
    c->used = 0;
    return SCARD_S_SUCCESS;
}

LONG SCardTransmit(DWORD hCard, const SCARD_IO_REQUEST *pioSendPci, const unsigned char *pbSendBuffer,
                   DWORD cbSendLength, SCARD_IO_REQUEST *pioRecvPci, unsigned char *pbRecvBuffer,
                   DWORD *pcbRecvLength)
{
    Connection *c = FindConnection(hCard);
    unsigned char reply[300];
    Reader *r = NULL;
    LONG status;
    int n;

    (void)pioRecvPci;
    if (c == NULL || c->share == SHARE_DIRECT || pioSendPci == NULL || pbSendBuffer == NULL
        || cbSendLength > 261 || pcbRecvLength == NULL)
        return SCARD_E_INVALID_VALUE;
    if (pioSendPci->dwProtocol != c->protocol)
        return SCARD_E_PROTO_MISMATCH;
    LoadReaders();
    if ((status = CardOf(c, &r)) != SCARD_S_SUCCESS)
        return status;
    n = CardCommand(r, pbSendBuffer, (int)cbSendLength, reply);
    if (*pcbRecvLength < (DWORD)n)
        return SCARD_E_INVALID_VALUE;
    memcpy(pbRecvBuffer, reply, n);
    *pcbRecvLength = (DWORD)n;
    return SCARD_S_SUCCESS;
}

LONG SCardStatus(DWORD hCard, char *szReaderName, DWORD *pcchReaderLen, DWORD *pdwState, DWORD *pdwProtocol,
                 unsigned char *pbAtr, DWORD *pcbAtrLen)
{
    Connection *c = FindConnection(hCard);
    Reader *r = NULL;
    DWORD needed;
    LONG status;

    if (c == NULL || pcchReaderLen == NULL || pcbAtrLen == NULL)
        return SCARD_E_INVALID_VALUE;
    LoadReaders();
    if ((status = CardOf(c, &r)) != SCARD_S_SUCCESS)
        return status;
    /* The names are a multi-string: the reader's name, its NUL and the NUL that ends the list. */
    needed = (DWORD)strlen(r->name) + 2;
    if (szReaderName != NULL) {
        if (*pcchReaderLen < needed)
            return SCARD_E_INSUFFICIENT_BUFFER;
        memcpy(szReaderName, r->name, needed - 1);
        szReaderName[needed - 1] = 0;
    }
    if (pbAtr != NULL) {
        if (*pcbAtrLen < (DWORD)r->atrlen)
            return SCARD_E_INSUFFICIENT_BUFFER;
        memcpy(pbAtr, r->atr, r->atrlen);
    }
    *pcchReaderLen = needed;
    *pcbAtrLen = (DWORD)r->atrlen;
    if (pdwState != NULL)
        *pdwState = c->share == SHARE_DIRECT ? SCARD_PRESENT : SCARD_SPECIFIC;
    if (pdwProtocol != NULL)
        *pdwProtocol = c->protocol;
    return SCARD_S_SUCCESS;
}

LONG SCardGetAttrib(DWORD hCard, DWORD dwAttrId, unsigned char *pbAttr, DWORD *pcbAttrLen)
{
    Connection *c = FindConnection(hCard);
    unsigned char value[64];
    DWORD number = 0, length = 0;
    Reader *r;

    if (c == NULL || pcbAttrLen == NULL)
        return SCARD_E_INVALID_VALUE;
    LoadReaders();
    r = &readers[c->reader];
    switch (dwAttrId) {
    case 0x00090303: /* ATR string */
        if (r->atrlen == 0)
            return SCARD_E_NO_SMARTCARD;
        memcpy(value, r->atr, r->atrlen);
        length = (DWORD)r->atrlen;
        break;
    case 0x00010100: /* vendor name: the first word of the reader's name */
        length = (DWORD)strcspn(r->name, " ");
        if (length > sizeof value)
            length = sizeof value;
        memcpy(value, r->name, length);
        break;
    case 0x00010101: /* IFD type */
        length = (DWORD)snprintf((char *)value, sizeof value, "%s", "Simulated reader");
        break;
    case 0x00010103: /* serial number */
        length = (DWORD)snprintf((char *)value, sizeof value, "SIM%05d", c->reader + 1);
        break;
    case 0x00010102: number = 0x01020003; break;   /* IFD version 1.2.3 */
    case 0x00020110: number = 0x00200001; break;   /* channel ID */
    case 0x00080201: number = c->protocol; break;  /* current protocol type */
    case 0x00030121: number = 4000; break;         /* default clock, kHz */
    case 0x00030122: number = 20000; break;        /* maximum clock, kHz */
    case 0x00030123: number = 10752; break;        /* default data rate, bps */
    case 0x00030124: number = 344086; break;       /* maximum data rate, bps */
    case 0x00030125: number = 254; break;          /* maximum IFSD */
    case 0x00080202: number = 4000; break;         /* current clock, kHz */
    case 0x00080206: number = 10; break;           /* current W */
    case 0x00080207: number = 32; break;           /* current IFSC */
    case 0x00080208: number = 254; break;          /* current IFSD */
    case 0x00080209: number = 4; break;            /* current BWT */
    case 0x0008020A: number = 13; break;           /* current CWT */
    default:
        return SCARD_E_INVALID_VALUE;
    }
    if (length == 0) {          /* a number: a little-endian DWORD */
        length = 4;
        value[0] = (unsigned char)number;
        value[1] = (unsigned char)(number >> 8);
        value[2] = (unsigned char)(number >> 16);
        value[3] = (unsigned char)(number >> 24);
    }
    if (pbAttr != NULL) {
        if (*pcbAttrLen < length)
            return SCARD_E_INVALID_VALUE;
        memcpy(pbAttr, value, length);
    }
    *pcbAttrLen = length;
    return SCARD_S_SUCCESS;
}

LONG SCardControl(DWORD hCard, DWORD dwControlCode, const unsigned char *lpInBuffer, DWORD nInBufferSize,
                  unsigned char *lpOutBuffer, DWORD nOutBufferSize, DWORD *lpBytesReturned)
{
    static const char *attributes[] = { "GemCore POS Pro V1.10", "Dalmevik", "5.0 V", "10 ms", "3000 ms",
                                        "1.0.0", "winscard-standin.so", "3000 ms" };
    static const int features[] = { VERIFY_START, VERIFY_FINISH, MODIFY_START, MODIFY_FINISH, GET_KEY_PRESSED,
        VERIFY_DIRECT, MODIFY_DIRECT, MCT_READER_DIRECT, MCT_UNIVERSAL, IFD_PIN_PROPERTIES, ABORT,
        SET_SPE_MESSAGE, VERIFY_DIRECT_APP_ID, MODIFY_DIRECT_APP_ID, WRITE_DISPLAY, GET_KEY,
        IFD_DISPLAY_PROPERTIES, GET_TLV_PROPERTIES, EXECUTE_PACE, UNNAMED_FEATURE };
    Connection *c = FindConnection(hCard);
    unsigned char out[600];
    int returned = 0, i;
    int length = lpInBuffer != NULL ? (int)nInBufferSize : 0;
    Reader *r;
    LONG status = SCARD_S_SUCCESS;

    if (c == NULL || lpBytesReturned == NULL || length > 300)
        return SCARD_E_INVALID_VALUE;
    LoadReaders();
    r = &readers[c->reader];
    if (dwControlCode == CTL_CODE(0x801)) {          /* vendor attribute, by its number */
        if (strstr(r->name, "Gem") == NULL || length != 1 || lpInBuffer[0] < 1 || lpInBuffer[0] > 8)
            return SCARD_E_INVALID_VALUE;
        returned = (int)strlen(attributes[lpInBuffer[0] - 1]);
        memcpy(out, attributes[lpInBuffer[0] - 1], returned);
    } else if (dwControlCode == CTL_CODE(0x800)) {   /* vendor escape */
        memcpy(out, lpInBuffer, length);
        returned = length;
    } else if (r->keys[0] == 0) {                     /* no pinpad: no features */
        if (dwControlCode != CTL_CODE(3400))
            return SCARD_E_INVALID_VALUE;
    } else if (dwControlCode == CTL_CODE(3400)) {
        for (i = 0; i < (int)(sizeof features / sizeof features[0]); i++) {
            DWORD code = FEATURE_CODE(features[i]);
            unsigned char *entry = out + 6 * i;
            entry[0] = (unsigned char)features[i];
            entry[1] = 4;
            entry[2] = (unsigned char)(code >> 24);
            entry[3] = (unsigned char)(code >> 16);
            entry[4] = (unsigned char)(code >> 8);
            entry[5] = (unsigned char)code;
        }
        returned = 6 * i;
    } else {
        for (i = 0; i < (int)(sizeof features / sizeof features[0]); i++)
            if (dwControlCode == FEATURE_CODE(features[i]))
                break;
        if (i == (int)(sizeof features / sizeof features[0]))
            return SCARD_E_INVALID_VALUE;
        status = Feature(c, features[i], lpInBuffer, length, out, &returned);
    }
    if (status != SCARD_S_SUCCESS)
        return status;
    if ((DWORD)returned > nOutBufferSize || (returned > 0 && lpOutBuffer == NULL))
        return SCARD_E_INVALID_VALUE;
    memcpy(lpOutBuffer, out, returned);
    *lpBytesReturned = (DWORD)returned;
    return SCARD_S_SUCCESS;
}
