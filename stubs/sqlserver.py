# Stand-in for SQL Server: the TDS that SqlClient uses to log in and send a batch, on 127.0.0.1:1433;
# each batch runs on one in-memory SQLite database, loaded first from the .sql files given.
import socket, sqlite3, struct, sys, threading

db = sqlite3.connect(":memory:", check_same_thread=False)
for archivo in sys.argv[1:]:
    db.executescript(open(archivo).read())
candado = threading.Lock()


def texto(t):
    return bytes([len(t)]) + t.encode("utf-16-le")


def done(filas):
    return struct.pack("<BHHQ", 0xFD, 0x10, 0, filas)


def lote(sql):
    with candado:
        cur = db.execute(sql)
        filas = cur.fetchall()
    if cur.description is None:
        return done(0)
    r = struct.pack("<BH", 0x81, len(cur.description))
    for c in cur.description:
        r += struct.pack("<IHBH", 0, 1, 0xE7, 8000) + bytes.fromhex("0904D00034") + texto(c[0])
    for f in filas:
        r += b"\xD1"
        for v in f:
            v = None if v is None else str(v).encode("utf-16-le")
            r += b"\xFF\xFF" if v is None else struct.pack("<H", len(v)) + v
    return r + done(len(filas))


def atender(s):
    datos = b""
    while len(cabecera := s.recv(8, socket.MSG_WAITALL)) == 8:
        tipo, estado, largo = struct.unpack(">BBH", cabecera[:4])
        datos += s.recv(largo - 8, socket.MSG_WAITALL)
        if not estado & 1:
            continue
        if tipo == 0x12:
            r = bytes.fromhex("00000B0006 0100110001 FF 0E0000000000 02")
        elif tipo == 0x10:
            ack = struct.pack(">BI", 1, 0x74000004) + texto("sqlserver.py") + bytes(4)
            r = struct.pack("<BH", 0xAD, len(ack)) + ack + done(0)
        else:
            r = lote(datos[struct.unpack("<I", datos[:4])[0]:].decode("utf-16-le"))
        datos = b""
        for i in range(0, len(r), 4088):
            parte = r[i:i + 4088]
            s.sendall(struct.pack(">BBHI", 4, i + 4088 >= len(r), len(parte) + 8, 256) + parte)
    s.close()


servidor = socket.create_server(("127.0.0.1", 1433))
print("escuchando en 127.0.0.1:1433", flush=True)
while True:
    threading.Thread(target=atender, args=(servidor.accept()[0],), daemon=True).start()
