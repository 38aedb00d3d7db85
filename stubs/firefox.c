/* Stand-in for the Firefox of FirefoxPortable, a browser. Built into the program's folder as
   FirefoxPortable/App/Firefox/firefox. Given a page address (and -width/-height), it loads the page
   and what its player would load (each address in a data-src attribute), and writes each response
   into ../../Data/profile/cache2/entries as Firefox's cache does: the body, then the key (the URL).
   Then it stays open, as a browser window does, until it is closed. */
#include <netdb.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <sys/stat.h>
#include <unistd.h>

static char cache[4096];

/* HTTP GET; gives the body and its length, or NULL. */
static char *fetch(const char *url, size_t *length)
{
    char host[256], request[4096];
    const char *path;
    struct addrinfo hints = {0}, *addr;
    if (sscanf(url, "http://%255[^/]", host) != 1)
        return NULL;
    path = strchr(url + 7, '/');
    hints.ai_socktype = SOCK_STREAM;
    if (getaddrinfo(host, "80", &hints, &addr) != 0)
        return NULL;
    int sock = socket(addr->ai_family, SOCK_STREAM, 0);
    int connected = connect(sock, addr->ai_addr, addr->ai_addrlen);
    freeaddrinfo(addr);
    if (connected != 0) {
        close(sock);
        return NULL;
    }
    snprintf(request, sizeof request, "GET %s HTTP/1.0\r\nHost: %s\r\nUser-Agent: Mozilla/5.0 (Windows NT 6.1; WOW64; rv:33.0) Gecko/20100101 Firefox/33.0\r\n\r\n", path ? path : "/", host);
    write(sock, request, strlen(request));
    size_t size = 0, room = 65536;
    char *data = malloc(room + 1);
    ssize_t got;
    while ((got = read(sock, data + size, room - size)) > 0)
        if ((size += got) == room)
            data = realloc(data, (room *= 2) + 1);
    close(sock);
    data[size] = 0;
    char *body = strstr(data, "\r\n\r\n");
    if (!body || !strstr(data, " 200 ")) {
        free(data);
        return NULL;
    }
    *length = size - (body + 4 - data);
    memmove(data, body + 4, *length + 1);
    return data;
}

/* Loads the address and keeps the response in the cache; gives the body. */
static char *load(const char *url)
{
    size_t length;
    char *body = fetch(url, &length);
    if (!body)
        return NULL;
    unsigned long long hash = 14695981039346656037ULL;
    for (const char *c = url; *c; c++)
        hash = (hash ^ (unsigned char)*c) * 1099511628211ULL;
    char name[4200];
    snprintf(name, sizeof name, "%s/%016llX", cache, hash);
    FILE *entry = fopen(name, "wb");
    if (entry) {
        unsigned char offset[4] = {length >> 24, length >> 16, length >> 8, length};
        fwrite(body, 1, length, entry);
        fprintf(entry, "a,:%s", url);
        fputc(0, entry);
        fwrite(offset, 1, 4, entry);
        fclose(entry);
    }
    return body;
}

int main(int argc, char **argv)
{
    char self[4096] = {0};
    if (argc < 2 || readlink("/proc/self/exe", self, sizeof self - 1) < 0)
        return 1;
    *strrchr(self, '/') = 0;
    snprintf(cache, sizeof cache, "%s/../../Data/profile/cache2/entries", self);
    char dirs[4200];
    snprintf(dirs, sizeof dirs, "mkdir -p '%s'", cache);
    system(dirs);
    char *page = load(argv[1]);
    sleep(1); /* the user starts the video */
    for (char *src = page; src && (src = strstr(src, "data-src=\"")); ) {
        src += 10;
        char *end = strchr(src, '"');
        if (!end)
            break;
        *end = 0;
        free(load(src));
        src = end + 1;
    }
    free(page);
    for (;;)
        pause();
}
