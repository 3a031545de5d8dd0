/*
 * Stand-in for nilvai_utf8.dll, the host program's native interface to the DAQmx system
 * configuration and to the host's project, which are not part of this project (see README.md).
 * The system and the project come from the plain text file named by the environment variable
 * NILVAI_SYSTEM, read at every call; unset or missing, the system is empty. One entry a line:
 *   <class> <bits> <valid> <name>   a name in the system's configuration, e.g. DAQmxPhysChan 1 1 Dev1/ai0
 *   ProjectTask <name>              a task in the host's project; a search filter that is not
 *                                   empty keeps the tasks whose name holds its text
 *   Attribute <id>                  a DAQmx attribute ID
 * Strings arrive as NUL-terminated UTF-8; an output buffer holds bufferSize + 1 bytes.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define BUFFER_TOO_SMALL -200228
#define TOO_MANY_ATTRIBUTES -200234
#define INVALID_TASK -200088
/* The stand-in's own codes. */
#define NOT_FOUND -1
#define UNSUPPORTED_FORMAT -2

typedef struct
{
    char kind[64];
    unsigned int bits;
    int valid;
    const char *name;
} Entry;

/* All the project's tasks, filter or not, at the last successful search; NULL before any search. */
static char *lastSearchedTasks = NULL;

static const char *systemPath(void)
{
    return getenv("NILVAI_SYSTEM");
}

/* The whole system file, to be freed; an empty string when there is none. */
static char *readSystem(void)
{
    const char *path = systemPath();
    FILE *file = path ? fopen(path, "rb") : NULL;
    char *text;
    long size = 0;

    if (file && fseek(file, 0, SEEK_END) == 0)
    {
        size = ftell(file);
        fseek(file, 0, SEEK_SET);
    }
    text = malloc(size > 0 ? size + 1 : 1);
    size = file ? (long)fread(text, 1, size > 0 ? size : 0, file) : 0;
    text[size] = '\0';
    if (file)
        fclose(file);
    return text;
}

/* Cuts the next line out of *cursor, without its trailing blanks; NULL at the end. */
static char *nextLine(char **cursor)
{
    char *line = *cursor, *end;

    if (*line == '\0')
        return NULL;
    end = strchr(line, '\n');
    *cursor = end ? end + 1 : line + strlen(line);
    if (end)
        *end = '\0';
    for (end = line + strlen(line); end > line && (end[-1] == ' ' || end[-1] == '\t' || end[-1] == '\r'); end--)
        end[-1] = '\0';
    return line;
}

/* Reads one line into entry; 0 when it is no entry. */
static int parseEntry(const char *line, Entry *entry)
{
    int kindEnd = 0, fieldsEnd = 0;

    if (sscanf(line, "%63s %n", entry->kind, &kindEnd) != 1)
        return 0;
    if (strcmp(entry->kind, "ProjectTask") == 0 || strcmp(entry->kind, "Attribute") == 0)
    {
        entry->name = line + kindEnd;
        return 1;
    }
    if (sscanf(line + kindEnd, "%u %d %n", &entry->bits, &entry->valid, &fieldsEnd) != 2)
        return 0;
    entry->name = line + kindEnd + fieldsEnd;
    return 1;
}

/* Copies text to a buffer of bufferSize + 1 bytes, or says that it does not fit. */
static int32_t copyOut(const char *text, char *buffer, int32_t bufferSize)
{
    size_t length = strlen(text);

    if (length > (size_t)bufferSize)
        return BUFFER_TOO_SMALL;
    memcpy(buffer, text, length + 1);
    return 0;
}

/* The project's tasks, one a line, to be freed. */
static char *projectTasks(void)
{
    char *text = readSystem(), *cursor = text, *line;
    char *tasks = calloc(strlen(text) + 1, 1);
    Entry entry;

    while ((line = nextLine(&cursor)) != NULL)
    {
        if (parseEntry(line, &entry) && strcmp(entry.kind, "ProjectTask") == 0)
        {
            strcat(tasks, entry.name);
            strcat(tasks, "\n");
        }
    }
    free(text);
    return tasks;
}

static int isProjectTask(const char *name)
{
    char *tasks = projectTasks(), *cursor = tasks, *line;
    int found = 0;

    while (!found && (line = nextLine(&cursor)) != NULL)
        found = strcmp(line, name) == 0;
    free(tasks);
    return found;
}

int32_t ngGetFilteredDAQmxIOControlNames(const char *className, uint32_t displayFilter, uint32_t showInvalidItems,
                                         const char *deviceName, char *data, int32_t bufferSize)
{
    char *text = readSystem(), *cursor = text, *line;
    char *names = calloc(2 * strlen(text) + 1, 1);
    size_t deviceLength = strlen(deviceName);
    int32_t result;
    Entry entry;

    while ((line = nextLine(&cursor)) != NULL)
    {
        if (!parseEntry(line, &entry) || strcmp(entry.kind, className) != 0 || (entry.bits & displayFilter) == 0 ||
            !(entry.valid || showInvalidItems))
            continue;
        if (deviceLength > 0 && (strncmp(entry.name, deviceName, deviceLength) != 0 ||
                                 (entry.name[deviceLength] != '/' && entry.name[deviceLength] != '\0')))
            continue;
        if (*names)
            strcat(names, ", ");
        strcat(names, entry.name);
    }
    result = copyOut(names, data, bufferSize);
    free(names);
    free(text);
    return result;
}

int32_t ngProject_SearchTaskResources(uint32_t appRef, const char *filterJson, char *buffer, int32_t bufferSize)
{
    char *tasks = projectTasks(), *cursor = tasks, *line, *out;
    char *searchedTasks = strdup(tasks);
    char *json = calloc(16 * strlen(tasks) + 3, 1);
    int32_t result;

    out = json;
    *out++ = '[';
    while ((line = nextLine(&cursor)) != NULL)
    {
        if (filterJson && *filterJson && !strstr(line, filterJson))
            continue;
        if (out > json + 1)
            *out++ = ',';
        out += sprintf(out, "{\"display\":\"");
        for (; *line; line++)
        {
            if (*line == '"' || *line == '\\')
                *out++ = '\\';
            *out++ = *line;
        }
        out += sprintf(out, "\"}");
    }
    *out = ']';
    result = copyOut(json, buffer, bufferSize);
    free(json);
    free(tasks);
    if (result == 0)
    {
        free(lastSearchedTasks);
        lastSearchedTasks = searchedTasks;
    }
    else
    {
        free(searchedTasks);
    }
    return result;
}

int32_t ngProject_HaveTaskResourcesChanged(uint32_t appRef, int32_t *changed)
{
    char *tasks = projectTasks();

    *changed = lastSearchedTasks == NULL || strcmp(tasks, lastSearchedTasks) != 0;
    free(tasks);
    return 0;
}

/* Appends the names, a NUL-terminated run of strings, to the system as tasks. */
static int32_t deployNames(const char *names)
{
    const char *name;
    char *text;
    FILE *file;

    if (*names == '\0')
        return NOT_FOUND;
    for (name = names; *name; name += strlen(name) + 1)
    {
        if (!isProjectTask(name))
            return NOT_FOUND;
    }
    text = readSystem();
    file = systemPath() ? fopen(systemPath(), "ab") : NULL;
    if (file == NULL)
    {
        free(text);
        return NOT_FOUND;
    }
    if (*text && text[strlen(text) - 1] != '\n')
        fputc('\n', file);
    for (name = names; *name; name += strlen(name) + 1)
        fprintf(file, "DAQmxTask 1 1 %s\n", name);
    fclose(file);
    free(text);
    return 0;
}

int32_t ngProject_DeployTask(uint32_t appRef, int32_t format, const char *configuration)
{
    char *copy = strdup(configuration), *cursor = copy, *line, *value, *end;
    char *names = calloc(strlen(configuration) + 2, 1), *out = names;
    int32_t result;

    if (format == 0)
    {
        /* INI: the value of the line "taskName = X". */
        while ((line = nextLine(&cursor)) != NULL)
        {
            line += strspn(line, " \t");
            if (strncmp(line, "taskName", 8) != 0 || line[8 + strspn(line + 8, " \t")] != '=')
                continue;
            value = strchr(line, '=') + 1;
            value += strspn(value, " \t");
            strcpy(out, value);
            out += strlen(value) + 1;
        }
    }
    else if (format == 2)
    {
        /* JSON: the strings of each array under "display-name". */
        for (line = strstr(copy, "\"display-name\""); line; line = strstr(line, "\"display-name\""))
        {
            line = strchr(line + 14, '[');
            end = line ? strchr(line, ']') : NULL;
            if (end == NULL)
                break;
            while ((line = strchr(line, '"')) != NULL && line < end)
            {
                value = line + 1;
                line = strchr(value, '"');
                if (line == NULL)
                    break;
                memcpy(out, value, line - value);
                out += line - value + 1;
                line++;
            }
            line = end;
        }
    }
    result = (format == 0 || format == 2) ? deployNames(names) : UNSUPPORTED_FORMAT;
    free(names);
    free(copy);
    return result;
}

int32_t ngProject_UndeployTask(uint32_t appRef, const char *objectName)
{
    char *text = readSystem(), *cursor = text, *line;
    char *kept = calloc(strlen(text) + 2, 1);
    int removed = 0;
    FILE *file;
    Entry entry;

    while ((line = nextLine(&cursor)) != NULL)
    {
        if (parseEntry(line, &entry) && strcmp(entry.kind, "DAQmxTask") == 0 && strcmp(entry.name, objectName) == 0)
        {
            removed = 1;
            continue;
        }
        strcat(strcat(kept, line), "\n");
    }
    if (removed && (file = fopen(systemPath(), "wb")) != NULL)
    {
        fputs(kept, file);
        fclose(file);
    }
    free(kept);
    free(text);
    return removed ? 0 : NOT_FOUND;
}

int32_t ngGetFilteredAttributeIDs(const char *filterBlob, int32_t *ids, int32_t size)
{
    char *text = readSystem(), *cursor = text, *line;
    int32_t count = 0;
    Entry entry;

    while ((line = nextLine(&cursor)) != NULL)
    {
        if (parseEntry(line, &entry) && strcmp(entry.kind, "Attribute") == 0)
        {
            if (count < size)
                ids[count] = (int32_t)strtol(entry.name, NULL, 10);
            count++;
        }
    }
    free(text);
    return count > size ? TOO_MANY_ATTRIBUTES : 0;
}

int32_t DAQmxClearTask(void *task)
{
    return task == NULL ? INVALID_TASK : 0;
}
