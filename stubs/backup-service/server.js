// Stand-in for the Backup Online web service (contract Service1Soap, SOAP 1.1, namespace
// http://tempuri.org/), for local runs and the tests: the real service can't be had here.
// It answers only the operations that the program calls, over the sample data in data.json
// (offices, lines, S3 settings, new and old backups with their files), kept in memory while it
// runs. Every call carries the Credenciais SOAP header, checked against data.json.
//
//   node stubs/backup-service/server.js [port] [data file]      (port 8732 by default)
'use strict';
const http = require('http');
const fs = require('fs');
const path = require('path');
const { XMLParser } = require('fast-xml-parser');

const port = Number(process.argv[2] || 8732);
const data = JSON.parse(fs.readFileSync(process.argv[3] || path.join(__dirname, 'data.json'), 'utf8'));
const parser = new XMLParser({ ignoreAttributes: true, removeNSPrefix: true, parseTagValue: false });

// Element order of each type, as the program's XmlSerializer proxy reads it; dtoPadrao's erro
// comes first in each. "name:type" is a member of another type, "name:type[]" an array of it.
// A member that a value lacks is left out (the proxy then keeps its default).
const TYPES = {
  dtoEscritorio: 'id codigo razaosocial ativo limitebkp usado dtoS3:dtoS3 data codigoproduto limitepersona',
  dtoS3: 'id accesskey secretkey bucket SessionToken TokenExpiration ids3_linha',
  dtoLinha: 'lstsistemas:dtoSistemas[] id nome dirdownload dtos3:dtoS3 ids3_linha',
  dtoSistemas: 'id codigo sistema chave dtolinha:dtoLinha',
  dtoBackup: 'dtoarquivos:dtoBackupArquivo[] id idescritorio dtinicio qtdarquivos tamarquivo automatico completo dtfim path excluido versaobo dtolinhaorigem:dtoLinha hostname dtoS3:dtoS3 username',
  dtoBackupArquivo: 'id idbackup iddownload dtosistema:dtoSistemas tamanho nome completo tempototal datainicio datafim key path urldownload hostname username',
  dtoBackupOld: 'bkpid bkpdtinicio bkpqtdarquivos bkptamtotal bkppath dtoFtp:dtoFTP dtoArquivosOld:dtoBackupArquivoOld[]',
  dtoBackupArquivoOld: 'id idsistema tamanho nome hash qtdchunk dtoItemOld:dtoBackupItemOld[] dtosistema:dtoSistemas',
};

const esc = s => String(s).replace(/&/g, '&amp;').replace(/</g, '&lt;').replace(/>/g, '&gt;');

function xml(name, type, value) {
  if (value === undefined || value === null) return '';
  if (type.endsWith('[]')) {
    const item = type.slice(0, -2);
    return `<${name}>${value.map(v => xml(item, item, v)).join('')}</${name}>`;
  }
  if (!TYPES[type]) return `<${name}>${esc(value)}</${name}>`;
  const members = ['erro'].concat(TYPES[type].split(' ')).map(m => {
    const [n, t = 'string'] = m.split(':');
    return xml(n, t, n === 'erro' ? value.erro || '' : value[n]);
  });
  return `<${name}>${members.join('')}</${name}>`;
}

// The S3 access key, secret key, bucket and session token travel encoded, and the program reads
// them with Program.decode_win_asc: each character (code 0-255, as in Windows-1252 for ASCII)
// is written as its code in three decimal digits, so "AB1" becomes "065066049".
const winAsc = text => Array.from(String(text), c => String(c.charCodeAt(0)).padStart(3, '0')).join('');

// The service's views of the stored records: sizes in KB and counts come from the files.
const kb = arquivos => Math.ceil(arquivos.reduce((s, a) => s + a.tamanho, 0) / 1024);
const naoEncontrado = (o, id) => ({ erro: `${o} não encontrado: ${id}` });

function linha(id) {
  const l = data.linhas.find(x => x.id === id);
  return l ? { lstsistemas: l.sistemas, id: l.id, nome: l.nome, dirdownload: l.dirdownload, ids3_linha: l.ids3_linha }
    : naoEncontrado('Linha', id);
}

const backup = b => Object.assign({}, b, { qtdarquivos: b.arquivos.length, tamarquivo: kb(b.arquivos), dtolinhaorigem: linha(b.idlinha) });
const backupOld = o => Object.assign({}, o, { bkpqtdarquivos: o.arquivos.length, bkptamtotal: kb(o.arquivos), dtoArquivosOld: o.arquivos });
const backupsDe = id => data.backups.filter(b => b.idescritorio === id).sort((a, b) => a.dtinicio.localeCompare(b.dtinicio));
const backupsOldDe = codigo => data.backupsold.filter(o => o.codescritorio === codigo).sort((a, b) => a.bkpdtinicio.localeCompare(b.bkpdtinicio));

function escritorio(codigo) {
  const e = data.escritorios.find(x => x.codigo === codigo);
  if (!e) return naoEncontrado('Escritório', codigo);
  const usado = backupsDe(e.id).concat(backupsOldDe(codigo)).reduce((s, b) => s + kb(b.arquivos), 0);
  return Object.assign({}, e, { usado });
}

// Operation: result type and work, over the body's parameters (as strings).
const OPS = {
  CarregarEscritorio: { type: 'dtoEscritorio', run: p => escritorio(Number((p.dtoescritorio || {}).codigo)) },
  CarregarLinha: { type: 'dtoLinha', run: p => linha(Number(p.idlinha)) },
  CarregarBackups: { type: 'dtoBackup[]', run: p => backupsDe(Number(p.idcliente)).map(backup) },
  CarregarBackupsOld: { type: 'dtoBackupOld[]', run: p => backupsOldDe(Number(p.codescritorio)).map(backupOld) },
  // A file's download: the start opens a record (its iddownload goes back), the end closes it
  // with the end time, total time and completo. The records are printed as they close.
  IniciarDownArquivo: { type: 'dtoBackupArquivo', run: p => {
    const a = p.dtobackuparquivo || {};
    const b = data.backups.find(x => x.id === Number(a.idbackup) && x.arquivos.some(f => f.id === Number(a.id)));
    if (!b) return naoEncontrado('Arquivo', a.id);
    data.downloads = data.downloads || [];
    const d = { iddownload: data.downloads.length + 1, idescritorio: Number(p.idescritorio), idbackup: b.id, idarquivo: Number(a.id),
      datainicio: a.datainicio, hostname: a.hostname, username: a.username };
    data.downloads.push(d);
    return Object.assign({}, a, { iddownload: d.iddownload });
  } },
  FinalizarDownArquivo: { type: 'dtoBackupArquivo', run: p => {
    const a = p.dtobackuparquivo || {};
    const d = (data.downloads || []).find(x => x.iddownload === Number(a.iddownload));
    if (!d) return naoEncontrado('Download', a.iddownload);
    Object.assign(d, { datafim: a.datafim, tempototal: a.tempototal, completo: a.completo });
    console.log('download ' + JSON.stringify(d));
    return a;
  } },
};

const envelope = body => '<s:Envelope xmlns:s="http://schemas.xmlsoap.org/soap/envelope/"><s:Body>' + body + '</s:Body></s:Envelope>';
const fault = text => envelope(`<s:Fault><faultcode>s:Client</faultcode><faultstring>${esc(text)}</faultstring></s:Fault>`);

function answer(request) {
  const env = parser.parse(request).Envelope || {};
  const op = Object.keys(env.Body || {})[0];
  // Mono's WCF client writes this header with the DataContractSerializer, as its fields
  // (usuarioField, senhaField); .NET writes the properties (usuario, senha). Both are read.
  const cred = {};
  Object.entries((env.Header || {}).Credenciais || {}).forEach(([k, v]) => { cred[k.replace(/Field$/, '')] = v; });
  if (!data.credenciais.some(c => Object.keys(c).every(k => cred[k] === c[k]))) return [500, fault('Credenciais inválidas.')];
  if (!OPS[op]) return [500, fault(`Operação não suportada: ${op}`)];
  const p = typeof env.Body[op] === 'object' ? env.Body[op] : {};
  const result = xml(OPS[op].result || op + 'Result', OPS[op].type, OPS[op].run(p));
  return [200, envelope(`<${op}Response xmlns="http://tempuri.org/">${result}</${op}Response>`)];
}

http.createServer((req, res) => {
  let body = '';
  req.setEncoding('utf8');
  req.on('data', chunk => { body += chunk; });
  req.on('end', () => {
    let status, xmlText;
    try {
      [status, xmlText] = answer(body);
    } catch (e) {
      [status, xmlText] = [500, fault(e.message)];
    }
    console.log(`${new Date().toISOString()} ${status} ${(body.match(/<(?:\w+:)?Body[^>]*>\s*<(?:\w+:)?(\w+)/) || [])[1]}`);
    res.writeHead(status, { 'Content-Type': 'text/xml; charset=utf-8', 'Content-Length': Buffer.byteLength(xmlText) });
    res.end(xmlText);
  });
}).listen(port, '127.0.0.1', () => console.log(`backup-service stand-in on http://127.0.0.1:${port}/`));
