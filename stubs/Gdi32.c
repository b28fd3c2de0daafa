/*
 * Stand-in for Windows' Gdi32.dll under Mono: CreateRoundRectRgn, which FormDesign
 * calls, returns a libgdiplus region (GpRegion*) of the rounded rectangle, which
 * Mono's Region.FromHrgn takes as it is.
 *
 * On Windows, GDI also draws the fonts that the program adds to a PrivateFontCollection.
 * Debian's libgdiplus gives each collection a pango font map before the fonts are added,
 * and pango keeps the empty list, so the text draws as boxes. When this library loads
 * (FormDesign runs before any font is added), libgdiplus's two calls below are sent here,
 * and the font map is told that its fonts changed.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <link.h>
#include <string.h>

typedef void GpPath;
typedef void GpRegion;

int GdipCreatePath(int FillMode, GpPath **Path);
int GdipAddPathArc(GpPath *Path, float X, float Y, float Width, float Height, float StartAngle, float SweepAngle);
int GdipClosePathFigure(GpPath *Path);
int GdipCreateRegionPath(GpPath *Path, GpRegion **Region);
int GdipDeletePath(GpPath *Path);

void *CreateRoundRectRgn(int nLeftRect, int nTopRect, int nRightRect, int nBottomRect, int nWidthEllipse, int nHeightEllipse)
{
    GpPath *path = 0;
    GpRegion *region = 0;
    float width = nWidthEllipse;
    float height = nHeightEllipse;

    GdipCreatePath(0, &path);
    GdipAddPathArc(path, nLeftRect, nTopRect, width, height, 180, 90);
    GdipAddPathArc(path, nRightRect - width, nTopRect, width, height, 270, 90);
    GdipAddPathArc(path, nRightRect - width, nBottomRect - height, width, height, 0, 90);
    GdipAddPathArc(path, nLeftRect, nBottomRect - height, width, height, 90, 90);
    GdipClosePathFigure(path);
    GdipCreateRegionPath(path, &region);
    GdipDeletePath(path);
    return region;
}

static void *fontMaps[64];
static void *fontConfigs[64];
static int fontMapCount = 0;

static void SetFontMapConfig(void *FontMap, void *Config)
{
    void (*setConfig)(void *, void *) = dlsym(dlopen("libpangoft2-1.0.so.0", RTLD_LAZY), "pango_fc_font_map_set_config");
    setConfig(FontMap, Config);
    if (fontMapCount < 64)
    {
        fontMaps[fontMapCount] = FontMap;
        fontConfigs[fontMapCount] = Config;
        fontMapCount++;
    }
}

static int AddFontFile(void *Config, const unsigned char *File)
{
    int (*addFile)(void *, const unsigned char *) = dlsym(dlopen("libfontconfig.so.1", RTLD_LAZY), "FcConfigAppFontAddFile");
    void (*configChanged)(void *) = dlsym(dlopen("libpangoft2-1.0.so.0", RTLD_LAZY), "pango_fc_font_map_config_changed");
    int added = addFile(Config, File);
    for (int i = 0; i < fontMapCount; i++)
    {
        if (fontConfigs[i] == Config)
        {
            configChanged(fontMaps[i]);
        }
    }
    return added;
}

__attribute__((constructor)) static void RedirectFontCalls(void)
{
    struct link_map *library = dlopen("libgdiplus.so.0", RTLD_LAZY | RTLD_NOLOAD);
    ElfW(Rela) *relocations = 0;
    ElfW(Sym) *symbols = 0;
    const char *names = 0;
    size_t size = 0;

    if (!library)
    {
        return;
    }
    for (ElfW(Dyn) *entry = library->l_ld; entry->d_tag != DT_NULL; entry++)
    {
        switch (entry->d_tag)
        {
            case DT_JMPREL: relocations = (ElfW(Rela) *)entry->d_un.d_ptr; break;
            case DT_PLTRELSZ: size = entry->d_un.d_val; break;
            case DT_SYMTAB: symbols = (ElfW(Sym) *)entry->d_un.d_ptr; break;
            case DT_STRTAB: names = (const char *)entry->d_un.d_ptr; break;
        }
    }
    for (size_t i = 0; i < size / sizeof(ElfW(Rela)); i++)
    {
        const char *name = names + symbols[ELF64_R_SYM(relocations[i].r_info)].st_name;
        void **slot = (void **)(library->l_addr + relocations[i].r_offset);
        if (strcmp(name, "pango_fc_font_map_set_config") == 0)
        {
            *slot = (void *)SetFontMapConfig;
        }
        else if (strcmp(name, "FcConfigAppFontAddFile") == 0)
        {
            *slot = (void *)AddFontFile;
        }
    }
}
