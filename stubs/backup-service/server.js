// Stand-in for the Backup Online web service (contract Service1Soap, SOAP 1.1, namespace
// http://tempuri.org/), for local runs and the tests: the real service can't be had here.
// It answers only the operations that the program calls, over the sample data in data.json
// (offices, lines, S3 settings, new and old backups with their files), kept in memory while it
// runs. Every call carries the Credenciais SOAP header, checked against data.json. A deleted
// backup is marked excluido and leaves the lists and the office's used space; the errors that
// the program reports (GravarErro) are kept in data.erros. A plain GET answers the data as it
// stands now, in JSON, to look at.
//
//   node stubs/backup-service/server.js [port] [data file]      (port 8732 by default)
'use strict';
const http = require('http');
const fs = require('fs');
const path = require('path');
const crypto = require('crypto');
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

// Deletes the record, as the service does, by marking it; an unknown or deleted one is an error.
function apagar(lista, campo, id, p) {
  const b = lista.find(x => x[campo] === id && x.excluido !== 'S');
  if (!b) return `Backup não encontrado: ${id}`;
  Object.assign(b, { excluido: 'S', dtexclusao: p.dtExclusao, hostexclusao: p.hostname, userexclusao: p.username });
  return '';
}

function linha(id) {
  const l = data.linhas.find(x => x.id === id);
  return l ? { lstsistemas: l.sistemas, id: l.id, nome: l.nome, dirdownload: l.dirdownload, ids3_linha: l.ids3_linha }
    : naoEncontrado('Linha', id);
}

const backup = b => Object.assign({}, b, { qtdarquivos: b.arquivos.length, tamarquivo: kb(b.arquivos), dtolinhaorigem: linha(b.idlinha) });
const backupOld = o => Object.assign({}, o, { bkpqtdarquivos: o.arquivos.length, bkptamtotal: kb(o.arquivos), dtoArquivosOld: o.arquivos });
const backupsDe = id => data.backups.filter(b => b.idescritorio === id && b.excluido !== 'S').sort((a, b) => a.dtinicio.localeCompare(b.dtinicio));
const backupsOldDe = codigo => data.backupsold.filter(o => o.codescritorio === codigo && o.excluido !== 'S').sort((a, b) => a.bkpdtinicio.localeCompare(b.bkpdtinicio));

function escritorio(codigo) {
  const e = data.escritorios.find(x => x.codigo === codigo);
  if (!e) return naoEncontrado('Escritório', codigo);
  const usado = backupsDe(e.id).concat(backupsOldDe(codigo)).reduce((s, b) => s + kb(b.arquivos), 0);
  return Object.assign({}, e, { usado });
}

function arquivosBackup(id) {
  const b = data.backups.find(x => x.id === id);
  if (!b) return [];
  const sistemas = (data.linhas.find(l => l.id === b.idlinha) || { sistemas: [] }).sistemas;
  return b.arquivos.map(a => ({ id: a.id, idbackup: b.id, dtosistema: sistemas.find(s => s.id === a.idsistema), tamanho: a.tamanho, nome: a.nome, completo: 'S' }));
}

// The line's S3 settings with a session token for an hour; the keys, bucket and token encoded.
// With no settings, the error and empty keys.
function s3SessionToken(id) {
  const s3 = data.s3.find(x => x.id === id);
  if (!s3) return { erro: `S3 não encontrado: ${id}`, accesskey: '', secretkey: '', bucket: '', SessionToken: '' };
  const token = crypto.randomBytes(24).toString('base64');
  return { id: s3.id, accesskey: winAsc(s3.accesskey), secretkey: winAsc(s3.secretkey), bucket: winAsc(s3.bucket),
    SessionToken: winAsc(token), TokenExpiration: new Date(Date.now() + 3600 * 1000).toISOString(), ids3_linha: s3.id };
}

// Operation: result type and work, over the body's parameters (as strings).
const OPS = {
  CarregarEscritorio: { type: 'dtoEscritorio', run: p => escritorio(Number((p.dtoescritorio || {}).codigo)) },
  CarregarLinha: { type: 'dtoLinha', run: p => linha(Number(p.idlinha)) },
  CarregarBackups: { type: 'dtoBackup[]', run: p => backupsDe(Number(p.idcliente)).map(backup) },
  CarregarBackupsOld: { type: 'dtoBackupOld[]', run: p => backupsOldDe(Number(p.codescritorio)).map(backupOld) },
  CarregarArquivosBackup: { type: 'dtoBackupArquivo[]', run: p => arquivosBackup(Number(p.idbackup)) },
  CarregarS3SessionToken: { type: 'dtoS3', run: p => s3SessionToken(Number(p.ids3cliente)) },
  ApagarBackup: { result: 'erro', type: 'string', run: p => apagar(data.backups, 'id', Number(p.id), p) },
  ApagarBackupOld: { type: 'string', run: p => apagar(data.backupsold, 'bkpid', Number(p.idbackup), p) },
  GravarErro: { run: p => { (data.erros = data.erros || []).push(Object.assign({ data: new Date().toISOString() }, p)); } },
  // A file's download: the start opens a record (its iddownload goes back), the end closes it
  // with the end time, total time and completo; the records are kept in data.downloads.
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
  const value = OPS[op].run(p);
  const result = OPS[op].type ? xml(OPS[op].result || op + 'Result', OPS[op].type, value) : '';
  return [200, envelope(`<${op}Response xmlns="http://tempuri.org/">${result}</${op}Response>`)];
}

http.createServer((req, res) => {
  if (req.method === 'GET') {
    res.writeHead(200, { 'Content-Type': 'application/json; charset=utf-8' });
    return res.end(JSON.stringify(data, null, 1));
  }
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
