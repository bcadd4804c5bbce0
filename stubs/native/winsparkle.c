/* Stand-in for WinSparkle.dll, the application-update library. It keeps the appcast URL and app details
 * it is given; an update check writes to standard error what it would check instead of fetching the
 * appcast. WinSparkle's functions return nothing; these return 1, so a wrapper that declares an int or
 * bool result also sees success. Built as libWinSparkle.so (DllImport "WinSparkle.dll").
 * The app details arrive as UTF-16 strings (Windows' wchar_t; Mono marshals CharSet.Unicode strings as
 * UTF-16 on every system), so they are taken as uint16_t and converted to UTF-8. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static char *appcast_url, *company_name, *app_name, *app_version;

static char *utf16_to_utf8(const uint16_t *s)
{
    size_t n = 0, o = 0;
    char *out;
    if (s == NULL)
        return NULL;
    while (s[n])
        n++;
    out = malloc(n * 3 + 1);
    for (size_t i = 0; i < n; i++) {
        uint32_t c = s[i];
        if (c >= 0xD800 && c < 0xDC00 && s[i + 1] >= 0xDC00 && s[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
        if (c < 0x80) {
            out[o++] = c;
        } else if (c < 0x800) {
            out[o++] = 0xC0 | c >> 6;
            out[o++] = 0x80 | (c & 0x3F);
        } else if (c < 0x10000) {
            out[o++] = 0xE0 | c >> 12;
            out[o++] = 0x80 | (c >> 6 & 0x3F);
            out[o++] = 0x80 | (c & 0x3F);
        } else {
            out[o++] = 0xF0 | c >> 18;
            out[o++] = 0x80 | (c >> 12 & 0x3F);
            out[o++] = 0x80 | (c >> 6 & 0x3F);
            out[o++] = 0x80 | (c & 0x3F);
        }
    }
    out[o] = '\0';
    return out;
}

static void replace(char **field, char *value)
{
    free(*field);
    *field = value;
}

int win_sparkle_set_appcast_url(const char *url)
{
    replace(&appcast_url, url ? strdup(url) : NULL);
    return 1;
}

int win_sparkle_set_app_details(const uint16_t *company, const uint16_t *app, const uint16_t *version)
{
    replace(&company_name, utf16_to_utf8(company));
    replace(&app_name, utf16_to_utf8(app));
    replace(&app_version, utf16_to_utf8(version));
    return 1;
}

int win_sparkle_init(void)
{
    return 1;
}

static void check(const char *how)
{
    fprintf(stderr, "WinSparkle stand-in: update check %s: appcast %s, app %s %s (%s)\n", how,
            appcast_url ? appcast_url : "(not set)", app_name ? app_name : "(not set)",
            app_version ? app_version : "(not set)", company_name ? company_name : "(not set)");
}

int win_sparkle_check_update_with_ui(void)
{
    check("with UI");
    return 1;
}

int win_sparkle_check_update_without_ui(void)
{
    check("without UI");
    return 1;
}
