/*
 * Stand-in for the Windows API kernel32 GetPrivateProfileString, which Linux lacks. Built by stubs/Stubs.csproj into
 * libkernel32.so next to NursingStation.exe, where Mono finds it for the program's [DllImport("kernel32")] lines.
 *
 * It reads the INI file with the Windows contract:
 *  - "\" in the path is read as "/"; the path and the strings come from Mono as UTF-8; when the file name is not
 *    found as written, it is looked up in its folder without regard to case;
 *  - section and key are matched without regard to case, with blanks around them trimmed; the first section of
 *    that name counts; lines starting with ';' are comments;
 *  - the value is trimmed, and a pair of matching quotes around it is taken off;
 *  - when the file, the section or the key is missing, the default (trailing blanks trimmed) is returned;
 *  - the value is cut to size-1 bytes (never inside a UTF-8 character) and the length copied is returned;
 *  - with no key (NULL), the names of the section's keys are copied, each ended by '\0' and the list by a second
 *    '\0'; the length copied without the last '\0' is returned (size-2 when the list is cut).
 * A NULL section (the list of sections) is not served: the program never asks for it.
 */
#include <dirent.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static int is_blank(char c)
{
    return c == ' ' || c == '\t' || c == '\r' || c == '\n' || c == '\f' || c == '\v';
}

/* Trims blanks at both ends of [*start, *end). */
static void trim(const char **start, const char **end)
{
    while (*start < *end && is_blank(**start)) (*start)++;
    while (*end > *start && is_blank(*(*end - 1))) (*end)--;
}

/* Case-insensitive comparison of [start, end) with the trimmed text. */
static int same_name(const char *start, const char *end, const char *text)
{
    const char *text_end = text + strlen(text);
    size_t length;
    trim(&text, &text_end);
    length = (size_t)(text_end - text);
    return (size_t)(end - start) == length && strncasecmp(start, text, length) == 0;
}

/* Copies [start, end) into buffer cut to size-1 bytes without splitting a UTF-8 character; returns the length. */
static int copy_value(const char *start, const char *end, char *buffer, int size)
{
    size_t length = (size_t)(end - start);
    if (buffer == NULL || size <= 0) return 0;
    if (length > (size_t)(size - 1))
    {
        length = (size_t)(size - 1);
        /* back off over continuation bytes so the cut falls on a character boundary */
        while (length > 0 && ((unsigned char)start[length] & 0xC0) == 0x80) length--;
    }
    memcpy(buffer, start, length);
    buffer[length] = '\0';
    return (int)length;
}

/* Opens the file; when its name is not found as written, looks for it in its folder without regard to case. */
static FILE *open_file(const char *path)
{
    FILE *file = fopen(path, "rb");
    const char *slash;
    char *folder;
    DIR *directory;
    struct dirent *entry;
    if (file != NULL) return file;
    slash = strrchr(path, '/');
    folder = slash == NULL ? strdup(".") : strndup(path, (size_t)(slash - path) + (slash == path ? 1 : 0));
    if (folder == NULL) return NULL;
    directory = opendir(folder);
    if (directory != NULL)
    {
        const char *name = slash == NULL ? path : slash + 1;
        while (file == NULL && (entry = readdir(directory)) != NULL)
        {
            if (strcasecmp(entry->d_name, name) == 0)
            {
                size_t length = strlen(folder) + 1 + strlen(entry->d_name) + 1;
                char *found = malloc(length);
                if (found != NULL)
                {
                    snprintf(found, length, "%s/%s", folder, entry->d_name);
                    file = fopen(found, "rb");
                    free(found);
                }
            }
        }
        closedir(directory);
    }
    free(folder);
    return file;
}

/* Reads the whole file; NULL when it can't be read. */
static char *read_file(const char *file_path, size_t *length)
{
    char *path = strdup(file_path);
    char *position;
    FILE *file;
    char *text = NULL;
    long file_size;
    if (path == NULL) return NULL;
    for (position = path; *position; position++)
        if (*position == '\\') *position = '/';
    file = open_file(path);
    free(path);
    if (file == NULL) return NULL;
    if (fseek(file, 0, SEEK_END) == 0 && (file_size = ftell(file)) >= 0 && fseek(file, 0, SEEK_SET) == 0)
    {
        text = malloc((size_t)file_size + 1);
        if (text != NULL)
        {
            *length = fread(text, 1, (size_t)file_size, file);
            text[*length] = '\0';
        }
    }
    fclose(file);
    return text;
}

/* Appends a key name to the list in buffer; returns 0 once the list is full (then ended by two '\0'). */
static int append_key(const char *start, const char *end, char *buffer, int size, int *length)
{
    int room = size - 2 - *length;
    int name_length = (int)(end - start);
    if (name_length > room)
    {
        if (room > 0) memcpy(buffer + *length, start, (size_t)room);
        *length = size - 2;
        buffer[size - 2] = buffer[size - 1] = '\0';
        return 0;
    }
    memcpy(buffer + *length, start, (size_t)name_length);
    *length += name_length;
    buffer[(*length)++] = '\0';
    buffer[*length] = '\0';
    return 1;
}

/*
 * Scans the first section of that name. With a key: returns 1 and sets [*value_start, *value_end) when the key is
 * found, else 0. With no key: lists the key names into buffer, sets *listed to the length and returns 1.
 */
static int scan_section(const char *text, size_t length, const char *section, const char *key,
                        const char **value_start, const char **value_end, char *buffer, int size, int *listed)
{
    const char *line = text;
    const char *text_end = text + length;
    int in_section = 0, section_seen = 0, listing = 1;
    if (length >= 3 && memcmp(line, "\xEF\xBB\xBF", 3) == 0) line += 3;
    *listed = 0;
    if (key == NULL && size >= 2) buffer[0] = buffer[1] = '\0';
    while (line < text_end)
    {
        const char *line_end = memchr(line, '\n', (size_t)(text_end - line));
        const char *next = line_end == NULL ? text_end : line_end + 1;
        const char *start = line, *end = line_end == NULL ? text_end : line_end;
        trim(&start, &end);
        if (start < end && *start == '[')
        {
            const char *close = end;
            while (close > start && *(close - 1) != ']') close--;
            if (section_seen) break;
            if (close > start + 1)
            {
                const char *name_start = start + 1, *name_end = close - 1;
                trim(&name_start, &name_end);
                in_section = same_name(name_start, name_end, section);
                section_seen = in_section;
            }
            else
                in_section = 0;
        }
        else if (in_section && start < end && *start != ';')
        {
            const char *equals = memchr(start, '=', (size_t)(end - start));
            const char *name_start = start, *name_end = equals == NULL ? end : equals;
            trim(&name_start, &name_end);
            if (key == NULL)
            {
                if (listing && size >= 2) listing = append_key(name_start, name_end, buffer, size, listed);
            }
            else if (equals != NULL && same_name(name_start, name_end, key))
            {
                *value_start = equals + 1;
                *value_end = end;
                trim(value_start, value_end);
                if (*value_end - *value_start >= 2 && (**value_start == '"' || **value_start == '\'')
                    && *(*value_end - 1) == **value_start)
                {
                    (*value_start)++;
                    (*value_end)--;
                }
                return 1;
            }
        }
        line = next;
    }
    return key == NULL;
}

int GetPrivateProfileString(const char *section, const char *key, const char *default_value,
                            char *returned_string, int size, const char *file_name)
{
    const char *value_start, *value_end;
    size_t length = 0;
    char *text;
    int copied = 0;
    if (section != NULL && file_name != NULL && (text = read_file(file_name, &length)) != NULL)
    {
        if (scan_section(text, length, section, key, &value_start, &value_end, returned_string, size, &copied))
        {
            if (key != NULL) copied = copy_value(value_start, value_end, returned_string, size);
            free(text);
            return copied;
        }
        free(text);
    }
    if (key == NULL)
    {
        /* no file or section: an empty list */
        if (returned_string != NULL && size >= 2) returned_string[0] = returned_string[1] = '\0';
        return 0;
    }
    if (default_value == NULL) default_value = "";
    value_start = default_value;
    value_end = default_value + strlen(default_value);
    while (value_end > value_start && *(value_end - 1) == ' ') value_end--;
    return copy_value(value_start, value_end, returned_string, size);
}
