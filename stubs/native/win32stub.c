/*
 * Stand-in for the Windows system DLLs that WIN32API calls, for Mono on Linux:
 * winspool.drv (OpenPrinterW, GetPrinterW, ClosePrinter, DocumentPropertiesW, DeviceCapabilitiesW for
 * the media types) answered from CUPS,
 * kernel32.dll (GetPrivateProfileStringW/A) reading the INI file,
 * user32.dll (FindWindowW, SendMessageW, PostMessageW, DestroyIcon) and
 * shell32.dll (SHGetFileInfoW) giving a blank libgdiplus icon, which Mono's Icon.FromHandle takes.
 * Strings from C# are UTF-16 (uint16_t), not wchar_t.
 */
#include <cups/cups.h>
#include <cups/ppd.h>
#include <iconv.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>
#include <unistd.h>

typedef uint16_t WCHAR;
typedef int32_t BOOL;

/* ---- UTF-16 <-> UTF-8 ---- */

/* malloc'd UTF-8 copy of a UTF-16 string; NULL stays NULL */
static char *to_utf8(const WCHAR *w)
{
	size_t n = 0, inlen, outlen;
	char *in = (char *)w, *out, *o;
	iconv_t cd;

	if (!w)
		return NULL;
	while (w[n])
		n++;
	inlen = n * 2;
	outlen = n * 3 + 1;
	o = out = calloc(outlen, 1);
	cd = iconv_open("UTF-8", "UTF-16LE");
	iconv(cd, &in, &inlen, &o, &outlen);
	iconv_close(cd);
	return out;
}

/* n bytes of UTF-8 (NULs allowed) to a malloc'd UTF-16 buffer; returns its length in units */
static size_t to_utf16(const char *s, size_t n, WCHAR **out)
{
	size_t size = n * 2 + 2, left = size;
	char *in = (char *)s, *o;
	iconv_t cd;

	o = (char *)(*out = calloc(size, 1));
	cd = iconv_open("UTF-16LE", "UTF-8");
	iconv(cd, &in, &n, &o, &left);
	iconv_close(cd);
	return (size - left) / 2;
}

/* ---- kernel32.dll: GetPrivateProfileString ---- */

static char *trim(char *s)
{
	char *e;

	while (isspace((unsigned char)*s))
		s++;
	e = s + strlen(s);
	while (e > s && isspace((unsigned char)e[-1]))
		*--e = 0;
	return s;
}

static void append(char **buf, size_t *n, const char *s, size_t len)
{
	*buf = realloc(*buf, *n + len + 1);
	memcpy(*buf + *n, s, len);
	*n += len;
}

/*
 * Reads the INI file. With a section and key: the key's value (returns 1 when found).
 * With no key: the section's key names; with no section: the section names; each name ended by
 * a NUL. *res is malloc'd (or NULL), *n its length.
 */
static int ini_read(const char *section, const char *key, const char *file, char **res, size_t *n)
{
	char line[4096], path[4096], *p, *eq;
	int insect = 0, found = 0;
	FILE *f;

	*res = NULL;
	*n = 0;
	/* Windows paths: backslashes are folder separators */
	snprintf(path, sizeof path, "%s", file ? file : "");
	for (p = path; *p; p++)
		if (*p == '\\')
			*p = '/';
	if (!(f = fopen(path, "r")))
		return 0;
	while (!found && fgets(line, sizeof line, f)) {
		p = line;
		if (!memcmp(p, "\xEF\xBB\xBF", 3))
			p += 3;
		p = trim(p);
		if (*p == '[') {
			if (!(eq = strchr(p, ']')))
				continue;
			*eq = 0;
			p = trim(p + 1);
			if (!section)
				append(res, n, p, strlen(p) + 1);
			insect = section && !strcasecmp(p, section);
			continue;
		}
		if (!insect || *p == ';' || !(eq = strchr(p, '=')))
			continue;
		*eq = 0;
		p = trim(p);
		if (!key)
			append(res, n, p, strlen(p) + 1);
		else if (!strcasecmp(p, key)) {
			p = trim(eq + 1);
			append(res, n, p, strlen(p));
			found = 1;
		}
	}
	fclose(f);
	return found;
}

/* The value, or the default when the key is missing; returns 1 for a NUL-separated list */
static int profile_string(const char *section, const char *key, const char *def, const char *file, char **res, size_t *n)
{
	if (!ini_read(section, key, file, res, n) && section && key) {
		free(*res);
		*res = strdup(def ? def : "");
		*n = strlen(*res);
	}
	return !section || !key;
}

/* Copies to the caller's buffer of size elements as Windows does; returns the count it reports */
static uint32_t put_result(void *buf, size_t esize, const void *res, size_t n, int islist, uint32_t size)
{
	if (size == 0)
		return 0;
	if (n + 1 > size)
		n = (islist && size >= 2) ? size - 2 : size - 1;
	memset(buf, 0, size * esize);
	if (n)
		memcpy(buf, res, n * esize);
	return n;
}

uint32_t GetPrivateProfileStringA(const char *section, const char *key, const char *def, char *buf, uint32_t size, const char *file)
{
	char *res;
	size_t n;
	int islist = profile_string(section, key, def, file, &res, &n);
	uint32_t ret = put_result(buf, 1, res, n, islist, size);

	free(res);
	return ret;
}

uint32_t GetPrivateProfileStringW(const WCHAR *section, const WCHAR *key, const WCHAR *def, WCHAR *buf, uint32_t size, const WCHAR *file)
{
	char *s = to_utf8(section), *k = to_utf8(key), *d = to_utf8(def), *f = to_utf8(file), *res;
	WCHAR *w;
	size_t n;
	int islist = profile_string(s, k, d, f, &res, &n);
	uint32_t ret;

	n = to_utf16(res ? res : "", n, &w);
	ret = put_result(buf, 2, w, n, islist, size);
	free(s); free(k); free(d); free(f); free(res); free(w);
	return ret;
}

/* ---- winspool.drv ---- */

typedef struct {
	WCHAR *pServerName, *pPrinterName, *pShareName, *pPortName, *pDriverName, *pComment, *pLocation;
	void *pDevMode;
	WCHAR *pSepFile, *pPrintProcessor, *pDatatype, *pParameters;
	void *pSecurityDescriptor;
	uint32_t Attributes, Priority, DefaultPriority, StartTime, UntilTime, Status, cJobs, AveragePPM;
} PRINTER_INFO_2W;

typedef struct {
	WCHAR dmDeviceName[32];
	uint16_t dmSpecVersion, dmDriverVersion, dmSize, dmDriverExtra;
	uint32_t dmFields;
	int16_t dmOrientation, dmPaperSize, dmPaperLength, dmPaperWidth, dmScale, dmCopies, dmDefaultSource, dmPrintQuality;
	int16_t dmColor, dmDuplex, dmYResolution, dmTTOption, dmCollate;
	WCHAR dmFormName[32];
	uint16_t dmLogPixels;
	uint32_t dmBitsPerPel, dmPelsWidth, dmPelsHeight, dmNup, dmDisplayFrequency, dmICMMethod, dmICMIntent;
	uint32_t dmMediaType, dmDitherType, dmReserved1, dmReserved2, dmPanningWidth, dmPanningHeight;
} DEVMODEW;
_Static_assert(sizeof(DEVMODEW) == 220, "DEVMODEW is 220 bytes");

/* Private part of the supported printer's DEVMODE, after the public part */
typedef struct {
	uint32_t dwSignature;	/* EasyPrint_Common.PCCPRINTERSIGNATURE */
	uint32_t dwVersion;
} PRIVATEDEVMODE;

#define PCCPRINTERSIGNATURE 0x4B4D4544
#define DM_OUT_BUFFER 2
#define DM_ORIENTATION 0x1
#define DM_PAPERSIZE 0x2
#define DM_PAPERLENGTH 0x4
#define DM_PAPERWIDTH 0x8
#define DM_COPIES 0x100
#define DM_COLOR 0x800
#define DM_DUPLEX 0x1000
#define DM_FORMNAME 0x10000
#define DM_MEDIATYPE 0x2000000
#define DC_MEDIATYPENAMES 34
#define DC_MEDIATYPES 35
#define DMMEDIA_STANDARD 1
#define DMMEDIA_USER 256

static const struct { const char *name; int16_t dmpaper; } papers[] = {
	{ "Letter", 1 }, { "Legal", 5 }, { "Executive", 7 }, { "A3", 8 }, { "A4", 9 },
	{ "A5", 11 }, { "B4", 12 }, { "B5", 13 },
};
#define DMPAPER_USER 256

/* The printer's driver: its PPD NickName, which CUPS keeps as printer-make-and-model */
static const char *driver_name(cups_dest_t *dest)
{
	const char *d = cupsGetOption("printer-make-and-model", dest->num_options, dest->options);

	return d ? d : "";
}

/* The private part is carried by the supported (CUPS-PDF) driver only */
static uint16_t driver_extra(cups_dest_t *dest)
{
	return strstr(driver_name(dest), "CUPS-PDF") ? sizeof(PRIVATEDEVMODE) : 0;
}

BOOL OpenPrinterW(const WCHAR *name, void **printer, void *defaults)
{
	char *n = to_utf8(name);

	*printer = n ? cupsGetNamedDest(CUPS_HTTP_DEFAULT, n, NULL) : NULL;
	free(n);
	return *printer != NULL;
}

BOOL ClosePrinter(void *printer)
{
	cupsFreeDests(1, printer);
	return 1;
}

BOOL GetPrinterW(void *printer, uint32_t level, uint8_t *buf, uint32_t cb, uint32_t *needed)
{
	cups_dest_t *dest = printer;
	PRINTER_INFO_2W *pi = (PRINTER_INFO_2W *)buf;
	const char *drv;
	WCHAR *name, *driver;
	size_t nn, nd;

	if (!dest || level != 2)
		return 0;
	drv = driver_name(dest);
	nn = to_utf16(dest->name, strlen(dest->name) + 1, &name);
	nd = to_utf16(drv, strlen(drv) + 1, &driver);
	*needed = sizeof(PRINTER_INFO_2W) + (nn + nd) * sizeof(WCHAR);
	if (cb >= *needed) {
		memset(pi, 0, sizeof *pi);
		pi->pPrinterName = memcpy(buf + sizeof *pi, name, nn * sizeof(WCHAR));
		pi->pDriverName = memcpy(buf + sizeof *pi + nn * sizeof(WCHAR), driver, nd * sizeof(WCHAR));
	}
	free(name);
	free(driver);
	return cb >= *needed;
}

/* Copies a UTF-8 string into a fixed, zeroed WCHAR[size] field, cut to size - 1 units */
static void put_name(WCHAR *field, const char *s, size_t size)
{
	WCHAR *w;
	size_t n = to_utf16(s, strlen(s), &w);

	memcpy(field, w, (n < size - 1 ? n : size - 1) * sizeof(WCHAR));
	free(w);
}

/*
 * Media types: the PPD's MediaType choices, numbered from DMMEDIA_USER as a driver numbers its own;
 * a printer without them has the standard medium only. Returns the number of the PPD's default
 * choice (its marks set by ppdMarkDefaults) in *def.
 */
static int32_t media_types(ppd_file_t *ppd, int32_t *ids, WCHAR *names, int32_t *def)
{
	ppd_option_t *opt = ppd ? ppdFindOption(ppd, "MediaType") : NULL;
	int32_t i, count = opt ? opt->num_choices : 1;

	*def = DMMEDIA_STANDARD;
	for (i = 0; i < count; i++) {
		if (opt && opt->choices[i].marked)
			*def = DMMEDIA_USER + i;
		if (ids)
			ids[i] = opt ? DMMEDIA_USER + i : DMMEDIA_STANDARD;
		if (names) {
			memset(names + i * 64, 0, 64 * sizeof(WCHAR));
			put_name(names + i * 64, opt ? opt->choices[i].text : "Plain Paper", 64);
		}
	}
	return count;
}

/* Public part from the printer's CUPS defaults (PPD default page size and duplex, colour) */
static void fill_devmode(DEVMODEW *dm, cups_dest_t *dest)
{
	const char *ppdfile = cupsGetPPD(dest->name), *opt;
	ppd_file_t *ppd = ppdfile ? ppdOpenFile(ppdfile) : NULL;
	ppd_size_t *size;
	ppd_choice_t *duplex;
	size_t i;

	memset(dm, 0, sizeof *dm);
	put_name(dm->dmDeviceName, dest->name, 32);
	dm->dmSpecVersion = 0x0401;
	dm->dmSize = sizeof *dm;
	dm->dmDriverExtra = driver_extra(dest);
	dm->dmFields = DM_ORIENTATION | DM_PAPERSIZE | DM_PAPERLENGTH | DM_PAPERWIDTH | DM_COPIES | DM_COLOR | DM_DUPLEX | DM_FORMNAME;
	opt = cupsGetOption("orientation-requested", dest->num_options, dest->options);
	dm->dmOrientation = (opt && atoi(opt) == 4) ? 2 : 1;
	opt = cupsGetOption("copies", dest->num_options, dest->options);
	dm->dmCopies = opt ? atoi(opt) : 1;
	dm->dmColor = 1;
	dm->dmDuplex = 1;
	if (ppd) {
		ppdMarkDefaults(ppd);
		if ((size = ppdPageSize(ppd, NULL))) {
			dm->dmPaperSize = DMPAPER_USER;
			for (i = 0; i < sizeof papers / sizeof papers[0]; i++)
				if (!strcmp(size->name, papers[i].name))
					dm->dmPaperSize = papers[i].dmpaper;
			dm->dmPaperWidth = size->width * 254 / 72;
			dm->dmPaperLength = size->length * 254 / 72;
			put_name(dm->dmFormName, size->name, 32);
		}
		duplex = ppdFindMarkedChoice(ppd, "Duplex");
		if (duplex && !strcmp(duplex->choice, "DuplexNoTumble"))
			dm->dmDuplex = 2;
		else if (duplex && !strcmp(duplex->choice, "DuplexTumble"))
			dm->dmDuplex = 3;
		dm->dmColor = ppd->color_device ? 2 : 1;
		media_types(ppd, NULL, NULL, (int32_t *)&dm->dmMediaType);
		dm->dmFields |= DM_MEDIATYPE;
		ppdClose(ppd);
	}
	if (ppdfile)
		unlink(ppdfile);
}

int32_t DocumentPropertiesW(void *hwnd, void *printer, const WCHAR *device, DEVMODEW *out, DEVMODEW *in, uint32_t mode)
{
	cups_dest_t *dest = printer;
	PRIVATEDEVMODE *priv;
	int32_t ret = 1;	/* IDOK */

	if (!dest) {
		char *n = to_utf8(device);

		dest = n ? cupsGetNamedDest(CUPS_HTTP_DEFAULT, n, NULL) : NULL;
		free(n);
		if (!dest)
			return -1;
	}
	if (mode == 0 || !out)
		ret = sizeof(DEVMODEW) + driver_extra(dest);
	else if (mode & DM_OUT_BUFFER) {
		fill_devmode(out, dest);
		if (out->dmDriverExtra) {
			priv = (PRIVATEDEVMODE *)(out + 1);
			priv->dwSignature = PCCPRINTERSIGNATURE;
			priv->dwVersion = 1;
		}
	}
	if (dest != printer)
		cupsFreeDests(1, dest);
	return ret;
}

/* Only the media types (DC_MEDIATYPES, DC_MEDIATYPENAMES); -1 for any other capability */
int32_t DeviceCapabilitiesW(const WCHAR *device, const WCHAR *port, uint16_t cap, void *output, void *devmode)
{
	char *n = to_utf8(device);
	cups_dest_t *dest = n ? cupsGetNamedDest(CUPS_HTTP_DEFAULT, n, NULL) : NULL;
	const char *ppdfile;
	ppd_file_t *ppd;
	int32_t ret = -1, def;

	free(n);
	if (dest && (cap == DC_MEDIATYPES || cap == DC_MEDIATYPENAMES)) {
		ppdfile = cupsGetPPD(dest->name);
		ppd = ppdfile ? ppdOpenFile(ppdfile) : NULL;
		if (ppd)
			ppdMarkDefaults(ppd);
		ret = media_types(ppd, cap == DC_MEDIATYPES ? output : NULL, cap == DC_MEDIATYPENAMES ? output : NULL, &def);
		if (ppd)
			ppdClose(ppd);
		if (ppdfile)
			unlink(ppdfile);
	}
	if (dest)
		cupsFreeDests(1, dest);
	return ret;
}

/* ---- user32.dll: no windows of other programs here ---- */

void *FindWindowW(const WCHAR *cls, const WCHAR *title)
{
	return NULL;
}

intptr_t SendMessageW(void *hwnd, uint32_t msg, intptr_t wparam, intptr_t lparam)
{
	return 0;
}

BOOL PostMessageW(void *hwnd, uint32_t msg, intptr_t wparam, intptr_t lparam)
{
	return 1;
}

/* ---- shell32.dll / user32.dll icons: libgdiplus images, as Mono's Icon.FromHandle expects ---- */

int GdipCreateBitmapFromScan0(int width, int height, int stride, int format, uint8_t *scan0, void **bitmap);
int GdipCreateHICONFromBitmap(void *bitmap, void **hicon);
int GdipDisposeImage(void *image);
#define PixelFormat32bppARGB 0x26200A
#define SHGFI_ICON 0x100
#define SHGFI_SMALLICON 0x1

typedef struct {
	void *hIcon;
	int32_t iIcon;
	uint32_t dwAttributes;
	WCHAR szDisplayName[260];
	WCHAR szTypeName[80];
} SHFILEINFOW;

uintptr_t SHGetFileInfoW(const WCHAR *path, uint32_t attributes, SHFILEINFOW *info, uint32_t cb, uint32_t flags)
{
	int size = (flags & SHGFI_SMALLICON) ? 16 : 32;
	void *bitmap = NULL;

	memset(info, 0, cb);
	if (flags & SHGFI_ICON) {
		/* a blank (transparent) icon */
		GdipCreateBitmapFromScan0(size, size, 0, PixelFormat32bppARGB, NULL, &bitmap);
		GdipCreateHICONFromBitmap(bitmap, &info->hIcon);
		GdipDisposeImage(bitmap);
	}
	return 1;
}

BOOL DestroyIcon(void *icon)
{
	return GdipDisposeImage(icon) == 0;
}
