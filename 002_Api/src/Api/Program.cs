/*
 * Creates the web builder from command-line args and hands it to CreateApi.
 */
using Api;
using Api.Extensions;

WebApplication.CreateBuilder(args).CreateApi();
